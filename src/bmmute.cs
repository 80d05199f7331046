/*
 * Two buttons pause and play this object's AudioSource, placed 5 pixels from the top edge.
 */
using System;
using UnityEngine;

[Serializable]
public class bmmute : MonoBehaviour
{
	public AudioSource pausemusic;

	public Texture2D Thumb;

	public Texture2D Thumb1;

	public virtual void Start()
	{
	}

	public virtual void OnGUI()
	{
		// At 800 pixels wide, Stop spans 700 to 765 and Play spans 625 to 690, leaving a 10-pixel
		// gap.
		if (GUI.Button(new Rect(Screen.width - 100, 5, 65, 40), new GUIContent("Stop", Thumb)))
		{
			GetComponent<AudioSource>().Pause();
		}
		if (GUI.Button(new Rect(Screen.width - 175, 5, 65, 40), new GUIContent("Play", Thumb1)))
		{
			GetComponent<AudioSource>().Play();
		}
	}
}
