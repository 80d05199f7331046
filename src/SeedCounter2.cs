/*
 * Counts React calls and labels the attached GUIText with "Grow time: " and the count each frame.
 * A count of one shows plantform2. A count of zero, at the start or after Reset, hides both forms,
 * and plantform1 is never turned on here.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class SeedCounter2 : MonoBehaviour {
	public GameObject plantform1;
	public GameObject plantform2;
	public int seedCounter2=0;
	public void Awake ()
	{
		plantform1.active=false;
		plantform2.active=false;
	}
	public void Update ()
	{
		guiText.text=RuntimeServices.op_Addition("Grow time: ", seedCounter2);
		if(seedCounter2==0)
		{
			plantform1.active=false;
			plantform2.active=false;
		}
		if(seedCounter2==1)
		{
			plantform2.active=true;
		}
	}
	public void React ()
	{
		seedCounter2=seedCounter2+1;
	}
	public void Reset ()
	{
		seedCounter2=0;
	}
}
