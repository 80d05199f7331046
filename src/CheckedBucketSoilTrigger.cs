/*
 * Counts a collision with a "supply"-tagged object only while soil1 is active. When that holds, it
 * sends React to the GameObject named "bucketCounter", plays the attached audio and logs.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class CheckedBucketSoilTrigger : MonoBehaviour {
	public GameObject soil1;
	public void Start ()
	{
	}
	public void OnCollisionEnter (Collision collision)
	{
		if(soil1.active && collision.gameObject.tag=="supply")
		{
			GameObject.Find( "bucketCounter" ).SendMessage("React");
			audio.Play();
			Debug.Log("soil in bucket");
			
		}
		
	}
}
