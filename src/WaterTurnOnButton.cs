/*
 * Draws a "Turn On" button at (150,150). Each click sets the water object active, and nothing here
 * turns it off, so later clicks change nothing.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class WaterTurnOnButton : MonoBehaviour {
	public Texture2D icon2;
	public GameObject water;
	public void Awake ()
	{
	}
	public void OnGUI ()
	{
		if(GUI.Button(new Rect(150,150,100,60), new GUIContent("Turn On",icon2)))
		{
			water.active=true;
		}
	}
	public void Update ()
	{
	}
}
