/*
 * Activates self and its children at Start, then deactivates them when hit by an object named
 * exactly "plantpot", not "plantpot2".
 */
using System;
using UnityEngine;

[Serializable]
public class PlantPotToggle : MonoBehaviour
{
	public GameObject self;

	public virtual void Start()
	{
		self.SetActiveRecursively(true);
	}

	public virtual void OnCollisionEnter(Collision theCollision)
	{
		if (theCollision.gameObject.name == "plantpot")
		{
			self.SetActiveRecursively(false);
		}
	}

	public virtual void Main()
	{
	}
}
