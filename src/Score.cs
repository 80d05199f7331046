using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Score : MonoBehaviour
{
	public int counter;

	public virtual void Update()
	{
		GetComponent<GUIText>().text = RuntimeServices.op_Addition("Score: ", counter);
	}

	/// <summary>
	/// Invoked by name through SendMessage from LevelTwoTrigger; each call adds one.
	/// </summary>
	public virtual void React()
	{
		counter = counter + 1;
	}

	public virtual void Reactcoin()
	{
		counter = counter + 1;
	}

	public virtual void Reactbonus()
	{
		counter = counter + 1;
	}
}
