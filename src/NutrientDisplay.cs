/*
 * Counts React messages and writes the bare number to the attached GUIText every frame. Awake
 * hides nutrientactivated, and Update shows it once the count equals one.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class NutrientDisplay : MonoBehaviour {
	public GameObject nutrientactivated;
	public int nutrientCounter=0;
	public void Awake ()
	{
		nutrientactivated.active=false;
	}
	public void Update ()
	{
		// Adding the int to string.Empty turns it into text, so 2 becomes "2".
		guiText.text=string.Empty+nutrientCounter;
		if(nutrientCounter==1)
		{
			nutrientactivated.active=true;
		}
		
	}
	public void React ()
	{
		
		nutrientCounter=nutrientCounter+1;
		
		
	}
}
