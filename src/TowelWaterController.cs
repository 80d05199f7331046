/*
 * Awake shows the dry towel and hides the wet one, and React adds one to waterCounter. Update
 * labels the GUIText with the count and, when the count equals one, swaps to the wet towel.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class TowelWaterController : MonoBehaviour {
	public GameObject drytowel;
	public GameObject wettowel;
	public int waterCounter=0;
	public void Awake ()
	{
		drytowel.active=true;
		wettowel.active=false;
	}
	public void Update ()
	{
		guiText.text=RuntimeServices.op_Addition("Grow time: ", waterCounter);
		// Higher counts leave the wet towel showing, because nothing here swaps back.
		if(waterCounter==1)
		{
			drytowel.active=false;
			wettowel.active=true;
		}
	}
	public void React ()
	{
		waterCounter=waterCounter+1;
	}
}
