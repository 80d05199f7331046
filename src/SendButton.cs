/*
 * Draws a "Send" button. A click activates two objects with all their children, sends React to the
 * object named "plantsGrown", and then sends Reset to "seedgrowCounter" and "seedCounter" to zero
 * those counts.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class SendButton : MonoBehaviour {
	public Texture icon1;
	public GameObject activateobject;
	public GameObject activateobject2;
	public void Awake ()
	{
	}
	public void OnGUI ()
	{
		// The 60-pixel-wide button spans Screen.width-300 to width-240, so its right edge sits 240
		// pixels from the screen's right side.
		if(GUI.Button(new Rect(Screen.width-300,10,60,50), new GUIContent("Send",icon1)))
		{
			activateobject.SetActiveRecursively(true);
			activateobject2.SetActiveRecursively(true);
			
			GameObject.Find( "plantsGrown" ).SendMessage("React");
			GameObject.Find( "seedgrowCounter" ).SendMessage("Reset");
			GameObject.Find( "seedCounter" ).SendMessage("Reset");
		}
	}
	public void Update ()
	{
	}
}
