/*
 * Plays this object's Animation every frame in which animobject's own active flag is set, whatever
 * the state of its parents.
 */
using System;
using UnityEngine;

[Serializable]
public class AnimationOnActivePlayer : MonoBehaviour
{
	public GameObject animobject;

	public virtual void Update()
	{
		if (animobject.activeSelf)
		{
			GetComponent<Animation>().Play();
		}
	}
}
