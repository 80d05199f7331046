/*
 * Shows two textures in turn on this object's material and then loads the "level lock menu" scene.
 * An on-screen skip button leaves for another scene at any point during the show.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class IntroSlideshow : MonoBehaviour
{
	public Texture image1;

	public Texture image2;

	public Texture skipthumb;

	public virtual void Start()
	{
		StartCoroutine_Auto(StartAnimation());
	}

	public virtual IEnumerator StartAnimation()
	{
		yield return new WaitForSeconds(0.5f);
		renderer.material.mainTexture = image1;
		yield return new WaitForSeconds(5);
		renderer.material.mainTexture = image2;
		yield return new WaitForSeconds(5);
		// This is reached 10.5 seconds after Start, that is 0.5 + 5 + 5.
		Application.LoadLevel("level lock menu");
	}

	public virtual void OnGUI()
	{
		if (GUI.Button(new Rect(20, 10, 100, 50), new GUIContent(string.Empty, skipthumb)))
		{
			Application.LoadLevel("hidden for score");
		}
	}

	public virtual void Main()
	{
	}
}
