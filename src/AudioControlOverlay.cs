/*
 * Draws a pause button that shows pauseobject and freezes game time, plus two buttons that pause
 * and play this object's AudioSource.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class AudioControlOverlay : MonoBehaviour
{
	public AudioClip[] bSounds;

	public Texture icon1;

	public Texture Thumb;

	public Texture Thumb1;

	public GameObject pauseobject;

	public virtual void Start()
	{
		// The pause menu starts hidden, so the first press of the pause button is what shows it.
		pauseobject.SetActive(false);
	}

	public virtual void OnGUI()
	{
		if (GUI.Button(new Rect(5, 10, 75, 50), new GUIContent(string.Empty, Thumb)))
		{
			if (!pauseobject.activeSelf)
			{
				pauseobject.SetActive(true);
				// Time.timeScale is global and stays at zero until other code restores it; OnGUI
				// still runs at zero scale, so these buttons keep responding.
				Time.timeScale = 0;
			}
		}
		// Both buttons are placed from the right edge: at 800 pixels wide, Stop spans 700 to 775
		// and Play spans 625 to 700.
		if (GUI.Button(new Rect(Screen.width - 100, 10, 75, 50), "Stop"))
		{
			GetComponent<AudioSource>().Pause();
		}
		if (GUI.Button(new Rect(Screen.width - 175, 10, 75, 50), new GUIContent("Play", Thumb1)))
		{
			GetComponent<AudioSource>().Play();
		}
	}
}
