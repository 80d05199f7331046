/*
 * Shows Counter followed by "Happy Pups" in this object's GUIText, and React adds one to that
 * count.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class HappyPupsCounter : MonoBehaviour
{
	public int Counter;

	public virtual void Update()
	{
		// The text is rebuilt every frame with no space between the parts, so a count of 3 shows
		// "3Happy Pups".
		GetComponent<GUIText>().text = RuntimeServices.op_Addition(Counter, "Happy Pups");
	}

	public virtual void React()
	{
		Counter = Counter + 1;
	}
}
