/*
 * Erases every PlayerPrefs key when the scene starts, including the PlayerName that UserNameForm
 * saves.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerPrefsReset : MonoBehaviour
{
	public string Attention = string.Empty;

	public virtual void Start()
	{
		PlayerPrefs.DeleteAll();
	}
}
