/*
 * On a collision with an object tagged "supply", sends React to the GameObject named
 * "bucketCounter", then plays this object's AudioSource and logs a message.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class BucketSoilTrigger : MonoBehaviour {
	public void Start ()
	{
	}
	public void OnCollisionEnter (Collision collision)
	{
		if(collision.gameObject.tag=="supply"){
			GameObject.Find( "bucketCounter" ).SendMessage("React");
			audio.Play();
			Debug.Log("soil in bucket");
			new WaitForSeconds(4);
		}
	}
}
