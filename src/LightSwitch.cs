using System;
using UnityEngine;

[Serializable]
public class LightSwitch : MonoBehaviour
{
	public GameObject lightswitchobject;

	public virtual void Start()
	{
		// Starts off; only contact with "lightbox" turns it on.
		lightswitchobject.active = false;
	}

	public virtual void OnTriggerStay(Collider theTrigger)
	{
		// Any other collider staying in the trigger turns the switch off, even while lightbox is
		// inside.
		if (theTrigger.gameObject.name == "lightbox")
		{
			lightswitchobject.active = true;
		}
		else
		{
			lightswitchobject.active = false;
		}
	}

	public virtual void OnTriggerExit(Collider exitTrigger)
	{
		// Any object leaving turns it off; a lightbox still inside turns it on again as it stays.
		lightswitchobject.active = false;
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
