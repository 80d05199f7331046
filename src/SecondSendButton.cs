/*
 * Draws a "Send" button. A click activates two objects together with all their children and sends
 * React to the object named "plantsGrown". It then sends Reset to "seedgrowCounter2" and
 * "seedCounter2", which sets those counts back to zero.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class SecondSendButton : MonoBehaviour {
	public Texture icon1;
	public GameObject activateobject;
	public GameObject activateobject2;
	public void Awake ()
	{
	}
	public void OnGUI ()
	{
		// The x of Screen.width-365 places this 60-pixel button to the left of the other Send
		// button, which sits at width-300.
		if(GUI.Button(new Rect(Screen.width-365,10,60,50), new GUIContent("Send",icon1)))
		{
			
			activateobject.SetActiveRecursively(true);
			activateobject2.SetActiveRecursively(true);
			
			GameObject.Find( "plantsGrown" ).SendMessage("React");
			GameObject.Find( "seedgrowCounter2" ).SendMessage("Reset");
			GameObject.Find( "seedCounter2" ).SendMessage("Reset");
		}
	}
	public void Update ()
	{
	}
}
