/*
 * When the object named exactly "Player" collides with this pickup, it sends Reactbonus to the
 * object named "Score" and then destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class BonusPickup : MonoBehaviour
{
	public virtual void OnCollisionEnter(Collision theCollision)
	{
		if (theCollision.gameObject.name == "Player")
		{
			GameObject.Find("Score").SendMessage("Reactbonus");
			Destroy(gameObject);
		}
	}
}
