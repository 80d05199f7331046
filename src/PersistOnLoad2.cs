/*
 * It keeps this GameObject alive across scene loads.
 */
using System;
using UnityEngine;

[Serializable]
public class PersistOnLoad2 : MonoBehaviour
{
	public virtual void Awake()
	{
		DontDestroyOnLoad(transform.gameObject);
	}
}
