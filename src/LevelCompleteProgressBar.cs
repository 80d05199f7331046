/*
 * Draws a progress bar that fills by one step per frame, notifies "lives" with React, and loads
 * "level complete" after 3000 frames.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelCompleteProgressBar : MonoBehaviour
{
	public float barDisplay;

	public Vector2 pos = new Vector2(20, 40);

	public Vector2 size = new Vector2(60, 20);

	public Texture2D progressBarEmpty;

	public Texture2D progressBarFull;

	public int Counter;

	public virtual void OnGUI()
	{
		GUI.BeginGroup(new Rect(pos.x, pos.y, size.x, size.y));
		GUI.Box(new Rect(0, 0, size.x, size.y), progressBarEmpty);

		// The inner group is clipped to barDisplay of the width, so only that part of the full
		// texture shows over the empty one.
		GUI.BeginGroup(new Rect(0, 0, size.x * barDisplay, size.y));
		GUI.Box(new Rect(0, 0, size.x, size.y), progressBarFull);
		GUI.EndGroup();

		GUI.EndGroup();
	}

	public virtual void Update()
	{
		Counter = Counter + 1;
		// Progress is counted in frames, not seconds; the bar reaches full width at Counter 1251,
		// since 1250 × 0.0008 = 1.0, and stays clipped by the outer group after that.
		barDisplay = (Counter - 1) * 0.0008f;
		if (Counter >= 3000)
		{
			// React is sent on the same frame that the level load is requested.
			GameObject.Find("lives").SendMessage("React");
		}
		if (Counter >= 3000)
		{
			Application.LoadLevel("level complete");
		}
	}
}
