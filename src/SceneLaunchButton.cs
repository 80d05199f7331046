using System;
using UnityEngine;

[Serializable]
public class SceneLaunchButton : MonoBehaviour
{
	public Texture2D icon2;

	public GameObject menugui;

	public virtual void Awake()
	{
	}

	public virtual void OnGUI()
	{
		// The button spans from x 50 to the right screen edge.
		if (GUI.Button(new Rect(50, 50, Screen.width - 50, 75), new GUIContent("Turn On", icon2)))
		{
			Application.LoadLevel("420wp");
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
