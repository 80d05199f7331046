/*
 * Activates self at Start and deactivates it when an object named "towel" collides with this
 * object.
 */
using System;
using UnityEngine;

[Serializable]
public class TowelSwitchAlt : MonoBehaviour
{
	public GameObject self;

	public virtual void Start()
	{
		self.active = true;
	}

	public virtual void OnCollisionEnter(Collision theCollision)
	{
		if (theCollision.gameObject.name == "towel")
		{
			self.active = false;
		}
	}

	public virtual void Main()
	{
	}
}
