/*
 * Each frame, places this object distance units in front of player along player's forward axis.
 */
using System;
using UnityEngine;

[Serializable]
public class objectgrav : MonoBehaviour
{
	public GameObject player;

	public float distance = 1f;

	public virtual void Update()
	{
		// With player at the origin facing +z and a distance of 1, this object lands at (0, 0, 1).
		transform.position = player.transform.position + player.transform.TransformDirection(Vector3.forward) * distance;
	}
}
