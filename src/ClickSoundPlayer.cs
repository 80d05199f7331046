/*
 * Plays clickSound once through this object's AudioSource on every left-button press.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ClickSoundPlayer : MonoBehaviour {
	public AudioClip clickSound;

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			StartCoroutine(PlayAudio());
		}
	}

	public virtual IEnumerator PlayAudio()
	{
		// PlayOneShot lets repeated clicks overlap instead of cutting off a clip that is still
		// playing.
		GetComponent<AudioSource>().PlayOneShot(clickSound);
		yield return new WaitForSeconds(0.5f);
	}
}
