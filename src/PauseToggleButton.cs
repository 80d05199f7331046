/*
 * Hides the pause object in Awake. After that, each click on the icon-only button at the top-left
 * toggles whether it is active.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class PauseToggleButton : MonoBehaviour {
	public Texture2D icon1;
	public GameObject pause;
	public void Awake ()
	{
		pause.active=false;
	}
	public void OnGUI ()
	{
		if(GUI.Button(new Rect(10,15,100,60), new GUIContent(string.Empty,icon1)))
		{
			
			// Update writes the opposite of the current state, so two clicks bring the object back
			// to hidden.
			if(pause.active)
			{
				pause.active=false;
			}
			else
			{
				pause.active=true;
			}
		}
	}
	public void Update ()
	{
	}
}
