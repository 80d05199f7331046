/*
 * Counts down 300 seconds, writing the seconds within the current minute to this object's GUIText
 * each frame. When time runs out, it deactivates stoppers1, stoppers2 and its own object.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class countdown : MonoBehaviour
{
	public float startTime;

	public float timeRemaining;

	public GameObject stoppers1;

	public GameObject stoppers2;

	public virtual void Start()
	{
		resetTimer();
		// This is set directly because Countdown only recomputes a value above zero; with the
		// default 0, neither branch would ever run.
		timeRemaining = 300;
	}

	public virtual void Update()
	{
		Countdown();
	}

	public virtual void Countdown()
	{
		// A value of exactly zero matches neither branch, so on such a frame nothing is shown or
		// hidden.
		if (!(timeRemaining <= 0))
		{
			// startTime is 300 seconds past the Time.time of the start or the last reset.
			timeRemaining = startTime - Time.time;
			ShowTime();
		}
		else if (!(timeRemaining >= 0))
		{
			gameObject.SetActive(false);
		}
		// SetActive(false) does not end this call, and the frame where time first goes negative
		// reaches these checks straight away.
		if (!(timeRemaining >= 0))
		{
			timeRemaining = startTime - Time.time;
			stoppers1.SetActive(false);
		}
		if (!(timeRemaining >= 0))
		{
			timeRemaining = startTime - Time.time;
			stoppers2.SetActive(false);
		}
	}

	public virtual void ShowTime()
	{
		// Minutes are dropped: 125.7 remaining gives 5, shown as ":05".
		int seconds = (int) (timeRemaining % 60);
		GetComponent<GUIText>().text = RuntimeServices.op_Addition(":", seconds.ToString("D2"));
	}

	public virtual void resetTimer()
	{
		// This is based on Time.time, so paused time with timeScale at 0 does not advance the
		// countdown.
		startTime = Time.time + 300;
	}
}
