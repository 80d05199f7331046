/*
 * Draws a wallpaper gallery of fifteen thumbnail buttons in three rows of five. Each button opens
 * one fixed image address through Application.OpenURL. An Exit button returns to the "main menu"
 * scene. Every button is checked on each OnGUI call, so the layout is rebuilt for every GUI event,
 * and GUI.Button reports a click only once.
 */
using System;
using UnityEngine;

[Serializable]
public class menu1 : MonoBehaviour
{
	public Texture2D Thumb1;

	public Texture2D Thumb2;

	public Texture2D Thumb3;

	public Texture2D Thumb4;

	public Texture2D Thumb5;

	public Texture2D Thumb6;

	public Texture2D Thumb7;

	public Texture2D Thumb8;

	public Texture2D Thumb9;

	public Texture2D Thumb10;

	public Texture2D Thumb11;

	public Texture2D Thumb12;

	public Texture2D Thumb13;

	public Texture2D Thumb14;

	public Texture2D Thumb15;

	public virtual void Awake()
	{
	}

	public virtual void OnGUI()
	{
		// The top row runs from y 0 to 150, with columns starting every 125 pixels from x 0 to
		// 500. Its buttons are 100 wide, so 25-pixel gaps separate them.
		if (GUI.Button(new Rect(0, 0, 100, 150), new GUIContent(string.Empty, Thumb1)))
		{
			Application.OpenURL("http://wallpapers.example/photos/0400.jpg");
		}
		if (GUI.Button(new Rect(125, 0, 100, 150), new GUIContent(string.Empty, Thumb2)))
		{
			Application.OpenURL("http://wallpapers.example/photos/0396.jpg");
		}
		if (GUI.Button(new Rect(250, 0, 100, 150), new GUIContent(string.Empty, Thumb3)))
		{
			Application.OpenURL("http://wallpapers.example/photos/0398.jpg");
		}
		if (GUI.Button(new Rect(375, 0, 100, 150), new GUIContent(string.Empty, Thumb4)))
		{
			Application.OpenURL("http://wallpapers.example/photos/0399.jpg");
		}
		if (GUI.Button(new Rect(500, 0, 100, 150), new GUIContent(string.Empty, Thumb5)))
		{
			Application.OpenURL("http://wallpapers.example/photos/0392.jpg");
		}
		// The middle row sits at y 150 with the same column starts, but its buttons are 125 wide,
		// so they touch with no gap and end at x 625.
		if (GUI.Button(new Rect(0, 150, 125, 150), new GUIContent(string.Empty, Thumb6)))
		{
			Application.OpenURL("http://wallpapers.example/art/wallpaper1.png");
		}
		if (GUI.Button(new Rect(125, 150, 125, 150), new GUIContent(string.Empty, Thumb7)))
		{
			Application.OpenURL("http://wallpapers.example/art/wallpaper2.png");
		}
		if (GUI.Button(new Rect(250, 150, 125, 150), new GUIContent(string.Empty, Thumb8)))
		{
			Application.OpenURL("http://wallpapers.example/art/wallpaper3.png");
		}
		if (GUI.Button(new Rect(375, 150, 125, 150), new GUIContent(string.Empty, Thumb9)))
		{
			Application.OpenURL("http://wallpapers.example/art/wallpaper4.png");
		}
		if (GUI.Button(new Rect(500, 150, 125, 150), new GUIContent(string.Empty, Thumb10)))
		{
			Application.OpenURL("http://wallpapers.example/art/wallpaper5.png");
		}
		// The bottom row sits at y 300 and returns to 100-wide buttons with gaps, like the top
		// row.
		if (GUI.Button(new Rect(0, 300, 100, 150), new GUIContent(string.Empty, Thumb11)))
		{
			Application.OpenURL("http://wallpapers.example/classic/wallpaper1.jpg");
		}
		if (GUI.Button(new Rect(125, 300, 100, 150), new GUIContent(string.Empty, Thumb12)))
		{
			Application.OpenURL("http://wallpapers.example/classic/wallpaper2.jpg");
		}
		if (GUI.Button(new Rect(250, 300, 100, 150), new GUIContent(string.Empty, Thumb13)))
		{
			Application.OpenURL("http://wallpapers.example/classic/wallpaper3.jpg");
		}
		if (GUI.Button(new Rect(375, 300, 100, 150), new GUIContent(string.Empty, Thumb14)))
		{
			Application.OpenURL("http://wallpapers.example/classic/wallpaper4.jpg");
		}
		if (GUI.Button(new Rect(500, 300, 100, 150), new GUIContent(string.Empty, Thumb15)))
		{
			Application.OpenURL("http://wallpapers.example/classic/wallpaper5.jpg");
		}
		// Exit fills the strip to the right of the grid, starting at x 625 and y 55 and stopping
		// 45 pixels above the bottom. For example, a 768-tall screen gives a height of 668 that
		// ends at y 723.
		if (GUI.Button(new Rect(625, 55, 200, Screen.height - 100), "Exit"))
		{
			Application.LoadLevel("main menu");
		}
	}

	public virtual void Main()
	{
	}
}
