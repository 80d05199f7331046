/*
 * Draws two IMGUI buttons in the top-right corner on every GUI pass. Stop pauses the attached
 * AudioSource and Play starts or resumes it.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class MusicControl : MonoBehaviour {
	public AudioSource pausemusic;
	public Texture2D Thumb ;
	public Texture2D Thumb1 ;
	public void Start ()
	{
	}
	public void OnGUI ()
	{
		// Screen.width-100 puts the 75-wide Stop button 25 pixels from the right edge, and Play
		// fills the slot directly left of it, at width-175.
		if(GUI.Button(new Rect(Screen.width-100,5,75,50), new GUIContent("Stop",Thumb)))
		{
			audio.Pause();
		}
		
		if(GUI.Button(new Rect(Screen.width-175,5,75,50), new GUIContent("Play",Thumb1)))
		{
			audio.Play();
		}
	}
}
