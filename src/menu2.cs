/*
 * Draws five thumbnail buttons that open the same image addresses, in the same rectangles, as the
 * middle row of menu1. An Exit button returns to the "main menu" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class menu2 : MonoBehaviour
{
	public Texture2D Thumb1;

	public Texture2D Thumb2;

	public Texture2D Thumb3;

	public Texture2D Thumb4;

	public Texture2D Thumb5;

	public virtual void Awake()
	{
	}

	public virtual void OnGUI()
	{
		// There are no gaps, because each button is 125 wide at 125-pixel steps.
		if (GUI.Button(new Rect(0, 150, 125, 150), new GUIContent(string.Empty, Thumb1)))
		{
			Application.OpenURL("http://wallpapers.example/art/wallpaper1.png");
		}
		if (GUI.Button(new Rect(125, 150, 125, 150), new GUIContent(string.Empty, Thumb2)))
		{
			Application.OpenURL("http://wallpapers.example/art/wallpaper2.png");
		}
		if (GUI.Button(new Rect(250, 150, 125, 150), new GUIContent(string.Empty, Thumb3)))
		{
			Application.OpenURL("http://wallpapers.example/art/wallpaper3.png");
		}
		if (GUI.Button(new Rect(375, 150, 125, 150), new GUIContent(string.Empty, Thumb4)))
		{
			Application.OpenURL("http://wallpapers.example/art/wallpaper4.png");
		}
		if (GUI.Button(new Rect(500, 150, 125, 150), new GUIContent(string.Empty, Thumb5)))
		{
			Application.OpenURL("http://wallpapers.example/art/wallpaper5.png");
		}
		// Exit is a 100-wide strip starting at x 625 that covers the full screen height, unlike
		// menu1's inset Exit button.
		if (GUI.Button(new Rect(625, 0, 100, Screen.height), "Exit"))
		{
			Application.LoadLevel("main menu");
		}
	}

	public virtual void Main()
	{
	}
}
