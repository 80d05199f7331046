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
		bool flag = true;
		// All four objects must be active together before progress 3 is saved.
		if (levelcloser1.active == flag)
		{
			if (levelcloser2.active == flag)
			{
				if (levelcloser3.active == flag)
				{
					if (levelcloser4.active == flag)
					{
						PlayerPrefs.SetInt("SavedLevel3", 3);
						// Not yielded, so this adds no pause before loading.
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
