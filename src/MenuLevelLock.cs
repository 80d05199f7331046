/*
 * Runs a three-level select screen. Main copies SavedLevel1 to SavedLevel3 from PlayerPrefs into
 * the levelReached fields, and every frame Update shows each level's locked or unlocked GUITexture
 * and its click collider from those fields. A left click loads the level scene whose collider the
 * mouse ray hits.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuLevelLock : MonoBehaviour
{
	public GUITexture level1Unlocked;

	public GUITexture level1Locked;

	public GUITexture level2Unlocked;

	public GUITexture level2Locked;

	public GUITexture level3Unlocked;

	public GUITexture level3Locked;

	public GameObject level1Collider;

	public GameObject level2Collider;

	public GameObject level3Collider;

	public int levelReached1;

	public int levelReached2;

	public int levelReached3;

	public virtual void Update()
	{
		// Level 1 is open for a stored 0 or 1, and a stored 1 also opens level 2.
		if (levelReached1 == 1)
		{
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
			level1Collider.active = true;
			level2Unlocked.enabled = true;
			level2Locked.enabled = false;
			level2Collider.active = true;
		}
		else
		{
			if (levelReached1 == 0)
			{
				level1Unlocked.enabled = true;
				level1Locked.enabled = false;
				level1Collider.active = true;
				level2Unlocked.enabled = false;
				level2Locked.enabled = true;
				level2Collider.active = false;
			}
		}
		// Here a stored 2 for level 2 opens level 3, not level 2. Level 2 follows levelReached1
		// alone.
		if (levelReached2 == 2)
		{
			level3Unlocked.enabled = true;
			level3Locked.enabled = false;
			level3Collider.active = true;
		}
		else
		{
			if (levelReached2 == 0)
			{
				level3Unlocked.enabled = false;
				level3Locked.enabled = true;
				level3Collider.active = false;
			}
		}
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = default(RaycastHit);
			// Rays stop at 20 units. Collider names here start with a capital L and must match
			// exactly.
			if (Physics.Raycast(ray, out hit, 20))
			{
				if (hit.collider.name == "Level1Collider")
				{
					Application.LoadLevel("level1");
				}
				if (hit.collider.name == "Level2Collider")
				{
					Application.LoadLevel("level2");
				}
				if (hit.collider.name == "Level3Collider")
				{
					Application.LoadLevel("level3");
				}
			}
		}
	}

	public virtual void Main()
	{
		levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
		levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
		levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
	}
}
