/*
 * On a collision with an object tagged "Player", it sends React to "Score", logs the event and
 * then loads "level2".
 */
using System;
using UnityEngine;

[Serializable]
public class LevelTwoTrigger : MonoBehaviour
{
	public virtual void OnCollisionEnter(Collision theCollision)
	{
		if (theCollision.gameObject.tag == "Player")
		{
			GameObject.Find("Score").SendMessage("React");
			Debug.Log("Score!");
			Application.LoadLevel("level2");
		}
	}
}
