/*
 * Plays this object's AudioSource when it is hit by an object tagged "Player", which is a tag
 * match rather than a name match.
 */
using System;
using UnityEngine;

[Serializable]
public class CollisionSoundPlayer : MonoBehaviour
{
	public virtual void OnCollisionEnter(Collision theCollision)
	{
		if (theCollision.gameObject.tag == "Player")
		{
			GetComponent<AudioSource>().Play();
		}
	}
}
