/*
 * Destroys its own object when it collides with an object named exactly "towel dry".
 */
using System;
using UnityEngine;

[Serializable]
public class TowelDryPickup : MonoBehaviour
{
	public virtual void OnCollisionEnter(Collision theCollision)
	{
		if (theCollision.gameObject.name == "towel dry")
		{
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
