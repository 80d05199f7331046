/*
 * A menu with Leave Game, Restart and Continue buttons; each one sets Time.timeScale back to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseMenu2 : MonoBehaviour
{
	public float nativeVerticalResolution = 1200f;

	public bool isPaused = true;

	public GameObject pauseobject;

	public virtual void Awake()
	{
		// pauseobject is shown on Awake, and isPaused is cleared even though the field starts as
		// true.
		pauseobject.SetActive(true);
		isPaused = false;
	}

	public virtual void OnGUI()
	{
		if (GUI.Button(new Rect(150, 230, Screen.width - 300, 80), "Leave Game"))
		{
			Application.LoadLevel("bmmain menu");
			// timeScale persists across scene loads, so it has to be restored or the next scene
			// would start frozen.
			Time.timeScale = 1;
			isPaused = false;
		}
		if (GUI.Button(new Rect(150, 130, Screen.width - 300, 80), "Restart"))
		{
			// Reloads the current scene by its index.
			Application.LoadLevel(Application.loadedLevel);
			Time.timeScale = 1;
			isPaused = true;
		}
		if (GUI.Button(new Rect(150, 30, Screen.width - 300, 80), "Continue"))
		{
			// Continue toggles pauseobject: it shows it when hidden and hides it when shown, and
			// game time runs at normal speed either way.
			if (!pauseobject.activeSelf)
			{
				pauseobject.SetActive(true);
				Time.timeScale = 1;
			} else {
				pauseobject.SetActive(false);
				Time.timeScale = 1;
				isPaused = false;
			}
		}
	}
}
