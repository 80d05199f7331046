/*
 * Deactivates scoreObject once this object wakes.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreObjectHider : MonoBehaviour
{
	public GameObject scoreObject;

	public virtual void Awake()
	{
		scoreObject.SetActive(false);
	}

	public virtual void Update()
	{
	}
}
