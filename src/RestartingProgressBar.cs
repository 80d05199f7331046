/*
 * Draws a progress bar that grows with each frame, notifies "lives" with React, and reloads the
 * current scene after 3000 frames.
 */
using System;
using UnityEngine;

[Serializable]
public class RestartingProgressBar : MonoBehaviour
{
	public float barDisplay;

	public Vector2 pos = new Vector2(10, 40);

	public Vector2 size = new Vector2(60, 20);

	public Texture2D progressBarEmpty;

	public Texture2D progressBarFull;

	public int Counter;

	public virtual void OnGUI() {
		GUI.BeginGroup(new Rect(pos.x, pos.y, size.x, size.y));
		GUI.Box(new Rect(0, 0, size.x, size.y), progressBarEmpty);

		// The inner group's width is size.x × barDisplay, which clips the full texture to that
		// fraction.
		GUI.BeginGroup(new Rect(0, 0, size.x * barDisplay, size.y));
		GUI.Box(new Rect(0, 0, size.x, size.y), progressBarFull);
		GUI.EndGroup();

		GUI.EndGroup();
	}

	public virtual void Update()
	{
		Counter = Counter + 1;
		// At 0.0003 per frame the bar reaches only about 90% at the reload, since 2999 × 0.0003 =
		// 0.8997.
		barDisplay = (Counter - 1) * 0.0003f;
		if (Counter >= 3000)
		{
			// React goes out on the same frame that the reload is requested.
			GameObject.Find("lives").SendMessage("React");
		}
		if (Counter >= 3000)
		{
			// The reload brings the scene back, which sets Counter to zero again.
			Application.LoadLevel(Application.loadedLevel);
		}
	}
}
