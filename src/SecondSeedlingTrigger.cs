/*
 * On a collision with an object tagged "seedling2", sends React to the GameObject named
 * "seedgrowCounter2", then plays the attached audio and logs a message.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class SecondSeedlingTrigger : MonoBehaviour {
	public void Start ()
	{
	}
	public void OnCollisionEnter (Collision collision)
	{
		if(collision.gameObject.tag=="seedling2"){
			GameObject.Find( "seedgrowCounter2" ).SendMessage("React");
			audio.Play();
			Debug.Log("Next plant form");
			new WaitForSeconds(4);
		}
		
	}
}
