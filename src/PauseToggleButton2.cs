/*
 * An icon button toggles the pause object on and off, and the pause object starts hidden from
 * Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseToggleButton2 : MonoBehaviour
{
	public Texture2D icon1;

	public GameObject pause;

	public virtual void Awake()
	{
		pause.SetActive(false);
	}

	public virtual void OnGUI()
	{
		if (GUI.Button(new Rect(15, 70, 100, 60), new GUIContent(string.Empty, icon1)))
		{
			// Only visibility changes here; Time.timeScale is left untouched.
			if (pause.activeSelf)
			{
				pause.SetActive(false);
			}
			else
			{
				pause.SetActive(true);
			}
		}
	}

	public virtual void Update()
	{
	}
}
