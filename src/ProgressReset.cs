/*
 * Deletes every stored PlayerPrefs key at Start, so level progress reads back as 0 afterwards.
 */
using System;
using UnityEngine;

[Serializable]
public class ProgressReset : MonoBehaviour
{
	public string Attention;

	public ProgressReset()
	{
		Attention = string.Empty;
	}
	public virtual void Start()
	{
		PlayerPrefs.DeleteAll();
	}

	public virtual void Main()
	{
	}
}
