/*
 * Draws five thumbnail buttons, each opening one fixed image address through Application.OpenURL.
 * The addresses and their order match the top row of menu1.
 */
using System;
using UnityEngine;

[Serializable]
public class menu3 : MonoBehaviour
{
	public Texture2D Thumb1;

	public Texture2D Thumb2;

	public Texture2D Thumb3;

	public Texture2D Thumb4;

	public Texture2D Thumb5;

	public Texture2D grafx1;

	public virtual void Awake()
	{
	}

	public virtual void OnGUI()
	{
		// Unlike menu1's top row, these buttons sit at y 300 and are 125 wide, so they touch. This
		// menu has no Exit button.
		if (GUI.Button(new Rect(0, 300, 125, 150), new GUIContent(string.Empty, Thumb1)))
		{
			Application.OpenURL("http://wallpapers.example/photos/0400.jpg");
		}
		if (GUI.Button(new Rect(125, 300, 125, 150), new GUIContent(string.Empty, Thumb2)))
		{
			Application.OpenURL("http://wallpapers.example/photos/0396.jpg");
		}
		if (GUI.Button(new Rect(250, 300, 125, 150), new GUIContent(string.Empty, Thumb3)))
		{
			Application.OpenURL("http://wallpapers.example/photos/0398.jpg");
		}
		if (GUI.Button(new Rect(375, 300, 125, 150), new GUIContent(string.Empty, Thumb4)))
		{
			Application.OpenURL("http://wallpapers.example/photos/0399.jpg");
		}
		if (GUI.Button(new Rect(500, 300, 125, 150), new GUIContent(string.Empty, Thumb5)))
		{
			Application.OpenURL("http://wallpapers.example/photos/0392.jpg");
		}
	}

	public virtual void Main()
	{
	}
}
