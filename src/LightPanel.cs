/*
 * Draws a "Turn On" button that activates all five light objects at once. Nothing in this class
 * turns them off again, so the button only ever switches them on.
 */
using System;
using UnityEngine;

[Serializable]
public class LightPanel : MonoBehaviour
{
	public Texture2D icon2;

	public GameObject light1;

	public GameObject light2;

	public GameObject light3;

	public GameObject light4;

	public GameObject light5;

	public virtual void Awake()
	{
	}

	public virtual void OnGUI()
	{
		if (GUI.Button(new Rect(150, 150, 100, 60), new GUIContent("Turn On", icon2)))
		{
			light1.active = true;
			light2.active = true;
			light3.active = true;
			light4.active = true;
			light5.active = true;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
