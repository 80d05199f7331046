/*
 * Marks its own GameObject to survive scene loads, so loading a new scene does not destroy it.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class PersistOnLoad : MonoBehaviour {
	public void Awake ()
	{
		DontDestroyOnLoad(transform.gameObject);
	}
}
