/*
 * On a collision with an object tagged "water", sends React to the GameObject named
 * "seedgrowCounter2", then plays the attached audio and logs a message.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class SecondWaterBucketTrigger : MonoBehaviour {
	public void Start ()
	{
	}
	public void OnCollisionEnter (Collision collision)
	{
		if(collision.gameObject.tag=="water"){
			GameObject.Find( "seedgrowCounter2" ).SendMessage("React");
			audio.Play();
			Debug.Log("move to bucket");
			new WaitForSeconds(4);
		}
	}
}
