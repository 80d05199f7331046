/*
 * Matches the collider by object name "Player", notifies "Score" with Reactcoin, then destroys
 * this pickup.
 */
using System;
using UnityEngine;

[Serializable]
public class CoinPickup : MonoBehaviour
{
	public virtual void OnCollisionEnter(Collision theCollision)
	{
		if (theCollision.gameObject.name == "Player")
		{
			GameObject.Find("Score").SendMessage("Reactcoin");
			Destroy(gameObject);
		}
	}
}
