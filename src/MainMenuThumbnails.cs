/*
 * Draws two image buttons that load "bmmain menu" and "loadersplash".
 */
using System;
using UnityEngine;

[Serializable]
public class MainMenuThumbnails : MonoBehaviour
{
	public Texture2D Thumb1;

	public Texture2D Thumb2;

	public virtual void Awake()
	{
	}

	public virtual void OnGUI()
	{
		// Width is Screen.width minus 300 starting from x 175, so at 800 pixels wide a button
		// spans 175 to 675.
		if (GUI.Button(new Rect(175, 50, Screen.width - 300, 100), new GUIContent(string.Empty, Thumb1)))
		{
			Application.LoadLevel("bmmain menu");
		}
		if (GUI.Button(new Rect(175, 235, Screen.width - 300, 100), new GUIContent(string.Empty, Thumb2)))
		{
			Application.LoadLevel("loadersplash");
		}
	}
}
