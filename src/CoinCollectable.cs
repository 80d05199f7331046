/*
 * On a collision with the object named exactly "Player", it sends Reactcoin to the "Score" object
 * and removes this coin.
 */
using System;
using UnityEngine;

[Serializable]
public class CoinCollectable : MonoBehaviour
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
