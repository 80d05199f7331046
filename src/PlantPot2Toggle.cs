/*
 * Activates self and its children at Start, then deactivates them all when hit by an object named
 * exactly "plantpot2".
 */
using System;
using UnityEngine;

[Serializable]
public class PlantPot2Toggle : MonoBehaviour
{
	public GameObject self;

	public virtual void Start()
	{
		self.SetActiveRecursively(true);
	}

	public virtual void OnCollisionEnter(Collision theCollision)
	{
		if (theCollision.gameObject.name == "plantpot2")
		{
			self.SetActiveRecursively(false);
		}
	}

	public virtual void Main()
	{
	}
}
