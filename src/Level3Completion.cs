/*
 * Each frame, once all four levelcloser objects are active, stores 3 under SavedLevel3 and loads
 * the "lesson complete" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Level3Completion : MonoBehaviour
{
	public GameObject levelcloser1;

	public GameObject levelcloser2;

	public GameObject levelcloser3;

	public GameObject levelcloser4;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The nested checks form one AND, so any inactive closer skips this frame.
		if (levelcloser1.active)
		{
			if (levelcloser2.active)
			{
				if (levelcloser3.active)
				{
					if (levelcloser4.active)
					{
						PlayerPrefs.SetInt("SavedLevel3", 3);
						new WaitForSeconds(4);
						Application.LoadLevel("lesson complete");
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
