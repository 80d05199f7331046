/*
 * Shows a row of up to eight plant objects that tracks a count of grown plants. Awake hides all
 * eight. React adds one, and each frame Update writes "Grow time: " and the count to the attached
 * GUIText. For counts 1 through 8, Update shows plants 1 to n and hides the rest, using
 * SetActiveRecursively so child objects follow their parent.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class plantsGrowning : MonoBehaviour {
	/// <summary>
	/// Number of plants to show. Because it is a public serialized field, a value set in the
	/// Inspector replaces the 0 initialiser.
	/// </summary>
	public int plantsGrown=0;
	public GameObject plant1;
	public GameObject plant2;
	public GameObject plant3;
	public GameObject plant4;
	public GameObject plant5;
	public GameObject plant6;
	public GameObject plant7;
	public GameObject plant8;
	public void Awake ()
	{
		// SetActiveRecursively switches the object and every child, so each plant's sub-parts
		// start hidden too.
		plant1.SetActiveRecursively(false);
		plant2.SetActiveRecursively(false);
		plant3.SetActiveRecursively(false);
		plant4.SetActiveRecursively(false);
		plant5.SetActiveRecursively(false);
		plant6.SetActiveRecursively(false);
		plant7.SetActiveRecursively(false);
		plant8.SetActiveRecursively(false);
	}
	public void Update ()
	{
		// op_Addition joins the text and the int, so a count of 3 gives "Grow time: 3".
		guiText.text=RuntimeServices.op_Addition("Grow time: ", plantsGrown);
		// Each branch sets all eight plants, so the visible set always equals plants 1 to count.
		// For example, count 3 shows plant1 to plant3 and hides plant4 to plant8. A count of 0
		// matches no branch, so the hidden state from Awake stays.
		if(plantsGrown==1)
		{
			plant1.SetActiveRecursively(true);
			plant2.SetActiveRecursively(false);
			plant3.SetActiveRecursively(false);
			plant4.SetActiveRecursively(false);
			plant5.SetActiveRecursively(false);
			plant6.SetActiveRecursively(false);
			plant7.SetActiveRecursively(false);
			plant8.SetActiveRecursively(false);
		}
		if(plantsGrown==2)
		{
			plant1.SetActiveRecursively(true);
			plant2.SetActiveRecursively(true);
			plant3.SetActiveRecursively(false);
			plant4.SetActiveRecursively(false);
			plant5.SetActiveRecursively(false);
			plant6.SetActiveRecursively(false);
			plant7.SetActiveRecursively(false);
			plant8.SetActiveRecursively(false);
			
		}
		if(plantsGrown==3)
		{
			plant1.SetActiveRecursively(true);
			plant2.SetActiveRecursively(true);
			plant3.SetActiveRecursively(true);
			plant4.SetActiveRecursively(false);
			plant5.SetActiveRecursively(false);
			plant6.SetActiveRecursively(false);
			plant7.SetActiveRecursively(false);
			plant8.SetActiveRecursively(false);
		}
		if(plantsGrown==4)
		{
			plant1.SetActiveRecursively(true);
			plant2.SetActiveRecursively(true);
			plant3.SetActiveRecursively(true);
			plant4.SetActiveRecursively(true);
			plant5.SetActiveRecursively(false);
			plant6.SetActiveRecursively(false);
			plant7.SetActiveRecursively(false);
			plant8.SetActiveRecursively(false);
		}
		if(plantsGrown==5)
		{
			plant1.SetActiveRecursively(true);
			plant2.SetActiveRecursively(true);
			plant3.SetActiveRecursively(true);
			plant4.SetActiveRecursively(true);
			plant5.SetActiveRecursively(true);
			plant6.SetActiveRecursively(false);
			plant7.SetActiveRecursively(false);
			plant8.SetActiveRecursively(false);
			
		}
		if(plantsGrown==6)
		{
			plant1.SetActiveRecursively(true);
			plant2.SetActiveRecursively(true);
			plant3.SetActiveRecursively(true);
			plant4.SetActiveRecursively(true);
			plant5.SetActiveRecursively(true);
			plant6.SetActiveRecursively(true);
			plant7.SetActiveRecursively(false);
			plant8.SetActiveRecursively(false);
		}
		if(plantsGrown==7)
		{
			plant1.SetActiveRecursively(true);
			plant2.SetActiveRecursively(true);
			plant3.SetActiveRecursively(true);
			plant4.SetActiveRecursively(true);
			plant5.SetActiveRecursively(true);
			plant6.SetActiveRecursively(true);
			plant7.SetActiveRecursively(true);
			plant8.SetActiveRecursively(false);
		}
		// At 8 every plant is shown. Further React calls push the count past 8, which no branch
		// matches, so all eight stay visible.
		if(plantsGrown==8)
		{
			plant1.SetActiveRecursively(true);
			plant2.SetActiveRecursively(true);
			plant3.SetActiveRecursively(true);
			plant4.SetActiveRecursively(true);
			plant5.SetActiveRecursively(true);
			plant6.SetActiveRecursively(true);
			plant7.SetActiveRecursively(true);
			plant8.SetActiveRecursively(true);
		}
	}
	/// <summary>
	/// Adds one with no upper bound. The next Update turns the new value into visible plants.
	/// </summary>
	public void React ()
	{
		plantsGrown=plantsGrown+1;
	}
}
