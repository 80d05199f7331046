/*
 * Each frame, once levelcloser1 is active, stores 4 under SavedLevel4 and loads the "game
 * complete" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class GameCompletion : MonoBehaviour
{
	public GameObject levelcloser1;

	public virtual void Update()
	{
		if (levelcloser1.active)
		{
			PlayerPrefs.SetInt("SavedLevel4", 4);
			new WaitForSeconds(4);
			Application.LoadLevel("game complete");
		}
	}

	public virtual void Main()
	{
	}
}
