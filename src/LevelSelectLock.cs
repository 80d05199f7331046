/*
 * Drives a four-level select screen. Main copies SavedLevel1 to SavedLevel4 from PlayerPrefs into
 * the levelreached fields, and a key that is absent gives 0. Every frame, Update sets each level's
 * locked or unlocked GUITexture and its click collider from those fields. A left click then loads
 * the splash scene for whichever level collider the mouse ray hits. Update never rereads
 * PlayerPrefs.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelSelectLock : MonoBehaviour
{
	public GUITexture level1unlocked;

	public GUITexture level1locked;

	public GUITexture level2unlocked;

	public GUITexture level2locked;

	public GUITexture level3unlocked;

	public GUITexture level3locked;

	public GUITexture level4unlocked;

	public GUITexture level4locked;

	public GameObject level1collider;

	public GameObject level2collider;

	public GameObject level3collider;

	public GameObject level4collider;

	public int levelreached1;

	public int levelreached2;

	public int levelreached3;

	public int levelreached4;

	public virtual void Update()
	{
		// A stored 1 opens both level 1 and level 2. The 0 case opens level 1 too, so level 1 is
		// never locked here.
		if (levelreached1 == 1)
		{
			level1unlocked.enabled = true;
			level1locked.enabled = false;
			level1collider.active = true;
			level2unlocked.enabled = true;
			level2locked.enabled = false;
			level2collider.active = true;
		}
		else
		{
			if (levelreached1 == 0)
			{
				level1unlocked.enabled = true;
				level1locked.enabled = false;
				level1collider.active = true;
				level2unlocked.enabled = false;
				level2locked.enabled = true;
				level2collider.active = false;
			}
		}
		// Level 2 is also opened by a stored 2; a 0 here locks it unless level 1 opened it.
		if (levelreached2 == 2)
		{
			// For example, with levelreached1 at 0 and levelreached2 at 2, the first block locks
			// level 2 and this line reopens it in the same frame.
			level2unlocked.enabled = true;
			level2locked.enabled = false;
			level2collider.active = true;
		}
		else
		{
			if (levelreached2 == 0 && levelreached1 != 1)
			{
				level2unlocked.enabled = false;
				level2locked.enabled = true;
				level2collider.active = false;
			}
		}
		// Any value other than 3 or 0 skips both branches, so level 3 keeps whatever state it
		// already had.
		if (levelreached3 == 3)
		{
			level3unlocked.enabled = true;
			level3locked.enabled = false;
			level3collider.active = true;
		}
		else
		{
			if (levelreached3 == 0)
			{
				level3unlocked.enabled = false;
				level3locked.enabled = true;
				level3collider.active = false;
			}
		}
		if (levelreached4 == 4)
		{
			level4unlocked.enabled = true;
			level4locked.enabled = false;
			level4collider.active = true;
		}
		else
		{
			if (levelreached4 == 0)
			{
				level4unlocked.enabled = false;
				level4locked.enabled = true;
				level4collider.active = false;
			}
		}
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = default(RaycastHit);
			// Hits more than 20 units from the camera are ignored, and collider names must match
			// exactly.
			if (Physics.Raycast(ray, out hit, 20))
			{
				if (hit.collider.name == "level1collider")
				{
					Application.LoadLevel("l1splash");
				}
				if (hit.collider.name == "level2collider")
				{
					Application.LoadLevel("l2splash");
				}
				if (hit.collider.name == "level3collider")
				{
					Application.LoadLevel("l3splash");
				}
				if (hit.collider.name == "level4collider")
				{
					Application.LoadLevel("l4splash");
				}
			}
		}
	}

	public virtual void Main()
	{
		levelreached1 = PlayerPrefs.GetInt("SavedLevel1");
		levelreached2 = PlayerPrefs.GetInt("SavedLevel2");
		levelreached3 = PlayerPrefs.GetInt("SavedLevel3");
		levelreached4 = PlayerPrefs.GetInt("SavedLevel4");
	}
}
