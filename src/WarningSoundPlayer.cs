/*
 * Each frame measures the distance to warning1. When it is under 10 units and the attached
 * AudioSource is idle, it starts playing, so the sound restarts each time it finishes.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class WarningSoundPlayer : MonoBehaviour {
	public AudioClip warnsound;
	public Transform warning1;
	public void Update ()
	{
		float dist=Vector3.Distance(warning1.position, transform.position);
		
		if(dist>=10)
		{
		}
		else if(!audio.isPlaying)
		{
			audio.Play();
		}
	}
}
