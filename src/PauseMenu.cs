/*
 * Draws three wide buttons that leave the game, restart the current scene or toggle pauseobject.
 * Each of them resets the global time scale to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseMenu : MonoBehaviour
{
	public float nativeVerticalResolution;

	public bool isPaused;

	public GameObject pauseobject;

	public PauseMenu()
	{
		nativeVerticalResolution = 1200.0f;
		isPaused = true;
	}
	public virtual void Awake()
	{
		pauseobject.active = true;
		isPaused = false;
	}

	public virtual void OnGUI()
	{
		// Each button runs from x 150 to 150 pixels short of the right edge, so it is 724 wide on
		// a 1024-wide screen.
		if (GUI.Button(new Rect(150, 230, Screen.width - 300, 80), "Leave Game"))
		{
			Application.LoadLevel("loadersplash");
			Time.timeScale = 1.0f;
			isPaused = false;
		}
		if (GUI.Button(new Rect(150, 130, Screen.width - 300, 80), "Restart"))
		{
			Application.LoadLevel(Application.loadedLevel);
			Time.timeScale = 1.0f;
			isPaused = true;
		}
		if (GUI.Button(new Rect(150, 30, Screen.width - 300, 80), "Continue"))
		{
			// Continue toggles pauseobject, which Awake first activates. The time scale is reset
			// to 1 in either case.
			if (!pauseobject.active)
			{
				pauseobject.active = true;
				Time.timeScale = 1.0f;
			}
			else
			{
				pauseobject.active = false;
				Time.timeScale = 1.0f;
				isPaused = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}
