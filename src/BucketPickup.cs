/*
 * Destroys its own object as soon as it collides with any object tagged "bucket".
 */
using System;
using UnityEngine;

[Serializable]
public class BucketPickup : MonoBehaviour
{
	public virtual void OnCollisionEnter(Collision theCollision)
	{
		if (theCollision.gameObject.tag == "bucket")
		{
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
