/*
 * Maps seedgrowCounter2 to two plant forms and a "Grow time: " label every frame. Zero hides both,
 * one shows just plantform1, and two shows both. React increments the count and Reset zeroes it,
 * which hides the forms again on the next Update.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class SeedPlantformController2 : MonoBehaviour {
	public GameObject plantform1;
	public GameObject plantform2;
	public int seedgrowCounter2=0;
	public void Start ()
	{
		plantform1.active=false;
		plantform2.active=false;
	}
	public void Update ()
	{
		guiText.text=RuntimeServices.op_Addition("Grow time: ", seedgrowCounter2);
		// Each branch sets both forms explicitly, so moving from 2 back to 1 hides plantform2
		// again. Values above 2 change nothing.
		if(seedgrowCounter2==0)
		{
			plantform1.active=false;
			plantform2.active=false;
		}
		if(seedgrowCounter2==1)
		{
			plantform1.active=true;
			plantform2.active=false;
		}
		if(seedgrowCounter2==2)
		{
			plantform1.active=true;
			plantform2.active=true;
		}
	}
	public void React ()
	{
		seedgrowCounter2=seedgrowCounter2+1;
	}
	public void Reset ()
	{
		seedgrowCounter2=0;
	}
}
