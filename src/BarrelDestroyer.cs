/*
 * Destroys its own object when an object named "barrell" hits it, but only while soil1 is active.
 */
using System;
using UnityEngine;

[Serializable]
public class BarrelDestroyer : MonoBehaviour
{
	public GameObject soil1;

	public GameObject pumpao;

	public virtual void Start()
	{
	}

	public virtual void OnCollisionEnter(Collision theCollision)
	{
		if (soil1.active)
		{
			if (theCollision.gameObject.name == "barrell")
			{
				Destroy(gameObject);
			}
		}
	}

	public virtual void Main()
	{
	}
}
