/*
 * Hides eight soil objects in Awake, counts React calls in bucketCounter2, and shows that count as
 * "Grow time: n" on the attached GUIText each frame. While the count equals one, Update turns all
 * eight on.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class BucketSoilController2 : MonoBehaviour {
	public GameObject soil1;
	public GameObject soil2;
	public GameObject soil3;
	public GameObject soil4;
	public GameObject soil5;
	public GameObject soil6;
	public GameObject soil7;
	public GameObject soil8;
	public int bucketCounter2=0;
	public void Awake ()
	{
		
		
		
		soil1.active=false;
		soil2.active=false;
		soil3.active=false;
		soil4.active=false;
		soil5.active=false;
		soil6.active=false;
		soil7.active=false;
		soil8.active=false;
	}
	public void Update ()
	{
		guiText.text=RuntimeServices.op_Addition("Grow time: ", bucketCounter2);
		// At counts of two or more no branch runs, so the soil keeps the visible state set when
		// the count was one.
		if(bucketCounter2==1)
		{
			soil1.active=true;
			soil2.active=true;
			soil3.active=true;
			soil4.active=true;
			soil5.active=true;
			soil6.active=true;
			soil7.active=true;
			soil8.active=true;
		}
	}
	public void React ()
	{
		
		bucketCounter2=bucketCounter2+1;
	}
}
