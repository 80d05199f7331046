/*
 * While soil1 is active, a collision with a "supply"-tagged object sends React to the GameObject
 * named "nutrientCounter", plays the attached audio and logs the delivery.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class NutrientDeliveryTrigger : MonoBehaviour {
	public GameObject soil1;
	public void Start ()
	{
	}
	public void OnCollisionEnter (Collision collision)
	{
		// The && tests soil1 first, so the tag is compared only when soil1 is active.
		if(soil1.active && collision.gameObject.tag=="supply")
		{
			GameObject.Find( "nutrientCounter" ).SendMessage("React");
			audio.Play();
			Debug.Log("nutrient in barrell");
		}
		
	}
}
