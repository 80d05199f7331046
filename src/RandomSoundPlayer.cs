/*
 * Plays one randomly chosen clip from aSounds on this object's audio source whenever an object
 * tagged "Player" collides with it.
 */
using System;
using UnityEngine;

[Serializable]
public class RandomSoundPlayer : MonoBehaviour
{
	public AudioClip[] aSounds;

	public virtual void OnCollisionEnter(Collision theCollision)
	{
		if (theCollision.gameObject.tag == "Player")
		{
			audio.clip = aSounds[UnityEngine.Random.Range(0, aSounds.Length)];
			audio.Play();
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
