/*
 * Each frame a new touch begins, it casts a ray from the camera through the pointer position, up
 * to 200 units.
 */
using System;
using UnityEngine;

[Serializable]
public class BudTapper : MonoBehaviour
{
	public virtual void Update()
	{
		RaycastHit raycastHit = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// The && chain stops early, so the raycast only runs on the frame a first touch begins,
		// and only hits tagged "bud" count.
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began && Physics.Raycast(ray, out raycastHit, 200f) && raycastHit.collider.gameObject.tag == "bud")
		{
			GameObject.Find("Scorebud").SendMessage("React");
			// The bud is deactivated rather than destroyed, so it stays in the scene and can be
			// shown again.
			raycastHit.collider.gameObject.SetActive(false);
		}
	}
}
