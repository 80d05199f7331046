/*
 * Each frame, once both levelcloser1 and levelcloser2 are active, stores 2 under SavedLevel2 and
 * loads the "lesson complete" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Level2Completion : MonoBehaviour
{
	public GameObject levelcloser1;

	public GameObject levelcloser2;

	public virtual void Update()
	{
		if (levelcloser1.active)
		{
			if (levelcloser2.active)
			{
				PlayerPrefs.SetInt("SavedLevel2", 2);
				new WaitForSeconds(4);
				Application.LoadLevel("lesson complete");
			}
		}
	}

	public virtual void Main()
	{
	}
}
