/*
 * Two buttons pause and play this object's AudioSource, placed 10 pixels from the top edge.
 */
using System;
using UnityEngine;

[Serializable]
public class bmpauseaudio : MonoBehaviour
{
	public AudioSource pausemusic;

	public Texture2D Thumb;

	public Texture2D Thumb1;

	public virtual void Start()
	{
	}

	public virtual void OnGUI()
	{
		// At 800 pixels wide, Stop spans 700 to 775 and Play spans 625 to 700, so the two buttons
		// touch.
		if (GUI.Button(new Rect(Screen.width - 100, 10, 75, 50), new GUIContent("Stop", Thumb)))
		{
			GetComponent<AudioSource>().Pause();
		}
		if (GUI.Button(new Rect(Screen.width - 175, 10, 75, 50), new GUIContent("Play", Thumb1)))
		{
			GetComponent<AudioSource>().Play();
		}
	}
}
