/*
 * Matches the colliding object's name, not its tag. A "water" collision sends React to
 * "waterCounter", plays the attached audio and logs.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class WaterCollisionTrigger : MonoBehaviour {
	public void Start ()
	{
	}
	public void OnCollisionEnter (Collision collision)
	{
		if(collision.gameObject.name=="water"){
			GameObject.Find( "waterCounter" ).SendMessage("React");
			audio.Play();
			Debug.Log("watering them");
			new WaitForSeconds(3);
		}
	}
}
