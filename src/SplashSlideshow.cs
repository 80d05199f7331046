/*
 * Shows four textures in turn on this object's material, four seconds each, and then loads the
 * "main menu" scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class SplashSlideshow : MonoBehaviour
{
	public Texture image1;

	public Texture image2;

	public Texture image3;

	public Texture image4;

	public virtual void Start()
	{
		StartCoroutine_Auto(StartAnimation());
	}

	public virtual IEnumerator StartAnimation()
	{
		// This short first wait delays the first image slightly after Start.
		yield return new WaitForSeconds(0.4f);
		renderer.material.mainTexture = image1;
		yield return new WaitForSeconds(4);
		renderer.material.mainTexture = image2;
		yield return new WaitForSeconds(4);
		renderer.material.mainTexture = image3;
		yield return new WaitForSeconds(4);
		renderer.material.mainTexture = image4;
		yield return new WaitForSeconds(4);
		// This is reached 16.4 seconds after Start, that is 0.4 + 4 × 4.
		Application.LoadLevel("main menu");
	}

	public virtual void Main()
	{
	}
}
