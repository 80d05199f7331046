/*
 * Routes seed collisions by object name rather than tag. A "seed" sends React to "seedCounter" and
 * a "seed2" sends it to "seedCounter2"; each also plays the attached audio and logs.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class SeedCollisionCounter : MonoBehaviour {
	public void Start ()
	{
	}
	public void OnCollisionEnter (Collision collision)
	{
		if(collision.gameObject.name=="seed"){
			GameObject.Find( "seedCounter" ).SendMessage("React");
			audio.Play();
			Debug.Log("Next plant form");
			new WaitForSeconds(3);
		}
		
		
		// The two checks are separate ifs. One name can't match both, so each collision reaches at
		// most one counter.
		if(collision.gameObject.name=="seed2"){
			GameObject.Find( "seedCounter2" ).SendMessage("React");
			audio.Play();
			Debug.Log("Next plant form");
			new WaitForSeconds(3);
		}
	}
}
