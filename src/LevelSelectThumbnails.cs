/*
 * Draws two image buttons that load "level lock menu" and "mainmenusplash".
 */
using System;
using UnityEngine;

[Serializable]
public class LevelSelectThumbnails : MonoBehaviour
{
	public Texture2D Thumb1;

	public Texture2D Thumb2;

	public virtual void Awake()
	{
	}

	public virtual void OnGUI()
	{
		// Buttons are 100 pixels tall and Screen.width minus 300 wide, leaving 175 pixels on the
		// left and 125 on the right.
		if (GUI.Button(new Rect(175, 50, Screen.width - 300, 100), new GUIContent(string.Empty, Thumb1)))
		{
			Application.LoadLevel("level lock menu");
		}
		if (GUI.Button(new Rect(175, 250, Screen.width - 300, 100), new GUIContent(string.Empty, Thumb2)))
		{
			Application.LoadLevel("mainmenusplash");
		}
	}
}
