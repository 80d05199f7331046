/*
 * Steps two plant forms through the growth count: 0 hides both, 1 shows plantform1 only, and 2
 * shows both. React adds one, Reset returns the count to zero, and Update applies the state and
 * the "Grow time: " label every frame.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class SeedPlantformController : MonoBehaviour {
	public GameObject plantform1;
	public GameObject plantform2;
	public int seedgrowCounter=0;
	public void Start ()
	{
		plantform1.active=false;
		plantform2.active=false;
	}
	public void Update ()
	{
		guiText.text=RuntimeServices.op_Addition("Grow time: ", seedgrowCounter);
		// Counts of 3 or more match no branch, so the forms keep whatever state the last matching
		// frame set.
		if(seedgrowCounter==0)
		{
			plantform1.active=false;
			plantform2.active=false;
		}
		if(seedgrowCounter==1)
		{
			plantform1.active=true;
			plantform2.active=false;
		}
		if(seedgrowCounter==2)
		{
			plantform1.active=true;
			plantform2.active=true;
		}
	}
	public void React ()
	{
		seedgrowCounter=seedgrowCounter+1;
	}
	public void Reset ()
	{
		seedgrowCounter=0;
	}
}
