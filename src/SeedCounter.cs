/*
 * Counts React calls and shows "Grow time: " plus the count on the attached GUIText each frame. At
 * zero both plant forms are hidden, and at one plantform1 is shown. Reset returns the count to
 * zero, so the next Update hides both again.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class SeedCounter : MonoBehaviour {
	public GameObject plantform1;
	public GameObject plantform2;
	public int seedCounter=0;
	public void Awake ()
	{
		plantform1.active=false;
		plantform2.active=false;
	}
	public void Update ()
	{
		guiText.text=RuntimeServices.op_Addition("Grow time: ", seedCounter);
		if(seedCounter==0)
		{
			plantform1.active=false;
			plantform2.active=false;
		}
		if(seedCounter==1)
		{
			plantform1.active=true;
		}
	}
	public void React ()
	{
		seedCounter=seedCounter+1;
	}
	public void Reset ()
	{
		seedCounter=0;
	}
}
