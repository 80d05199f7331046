/*
 * Draws two image buttons: the first opens the developer's store page in the system browser, and
 * the second loads the "mainmenusplash" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class DeveloperLinkMenu : MonoBehaviour
{
	public Texture2D Thumb1;

	public Texture2D Thumb2;

	public virtual void Awake()
	{
	}

	public virtual void OnGUI()
	{
		// Each button is Screen.width minus 300 wide and starts at x 175; at 800 pixels wide it
		// spans 175 to 675.
		if (GUI.Button(new Rect(175, 50, Screen.width - 300, 100), new GUIContent(string.Empty, Thumb1)))
		{
			Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleStudio");
		}
		if (GUI.Button(new Rect(175, 235, Screen.width - 300, 100), new GUIContent(string.Empty, Thumb2)))
		{
			Application.LoadLevel("mainmenusplash");
		}
	}
}
