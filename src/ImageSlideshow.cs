/*
 * It cycles four textures on this object's material and then loads the "bmlevel lock menu" scene,
 * and a skip button loads that scene straight away.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ImageSlideshow : MonoBehaviour
{
	public Texture image1;

	public Texture image2;

	public Texture image3;

	public Texture image4;

	public Texture skipthumb;

	public virtual void Start()
	{
		StartCoroutine(StartAnimation());
	}

	public virtual IEnumerator StartAnimation()
	{
		// Cumulative timing: image1 appears at 0.5 s, image2 at 5.5 s, image3 at 10.5 s and image4
		// at 15.5 s, and the scene loads at 19.5 s.
		yield return new WaitForSeconds(0.5f);
		GetComponent<Renderer>().material.mainTexture = image1;
		// WaitForSeconds uses scaled time, so setting Time.timeScale to 0 would stall the
		// slideshow.
		yield return new WaitForSeconds(5);
		GetComponent<Renderer>().material.mainTexture = image2;
		yield return new WaitForSeconds(5);
		GetComponent<Renderer>().material.mainTexture = image3;
		yield return new WaitForSeconds(5);
		GetComponent<Renderer>().material.mainTexture = image4;
		yield return new WaitForSeconds(4);
		Application.LoadLevel("bmlevel lock menu");
	}

	public virtual void OnGUI()
	{
		// The skip button jumps to the same scene as the end of the coroutine, whichever stage the
		// slideshow has reached.
		if (GUI.Button(new Rect(20, 10, 100, 50), new GUIContent(string.Empty, skipthumb)))
		{
			Application.LoadLevel("bmlevel lock menu");
		}
	}
}
