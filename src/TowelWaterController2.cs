/*
 * Starts with the dry towel visible and the wet towel hidden. Each React adds one to
 * waterCounter2, and Update writes "Grow time: " plus the count each frame. At exactly one it
 * hides the dry towel and shows the wet one, and that state stays.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class TowelWaterController2 : MonoBehaviour {
	public GameObject drytowel;
	public GameObject wettowel;
	public int waterCounter2=0;
	public void Awake ()
	{
		drytowel.active=true;
		wettowel.active=false;
	}
	public void Update ()
	{
		guiText.text=RuntimeServices.op_Addition("Grow time: ", waterCounter2);
		if(waterCounter2==1)
		{
			drytowel.active=false;
			wettowel.active=true;
		}
	}
	public void React ()
	{
		waterCounter2=waterCounter2+1;
	}
}
