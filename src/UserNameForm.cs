/*
 * Two text fields: one stores its text in PlayerPrefs under "PlayerName", and the other is
 * compared with that stored value.
 */
using System;
using UnityEngine;

[Serializable]
public class UserNameForm : MonoBehaviour
{
	public string textFieldString = string.Empty;
    public string check = string.Empty;

	public virtual void OnGUI()
	{
		// GUI.TextField returns the edited text, so it must be assigned back every frame or typing
		// would be lost.
		textFieldString = GUI.TextField(new Rect(25, 25, 100, 30), textFieldString);
		if (GUI.Button(new Rect(25, 55, 100, 30), "Save"))
		{
			saveUser();
		}
        check = GUI.TextField(new Rect(25, 95, 100, 30), check);
        if (GUI.Button(new Rect(25, 125, 100, 30), "check"))
        {
            search();
        }
	}

	public virtual void saveUser()
	{
		// This overwrites any earlier name; PlayerPrefs writes it to disk when the application
		// quits or PlayerPrefs.Save is called.
		PlayerPrefs.SetString("PlayerName", textFieldString);
		print("saved");
	}

	public virtual void search() {
		// If no name has been saved, neither message is printed.
		if (PlayerPrefs.HasKey("PlayerName"))
		{
			// One message prints on an exact, case-sensitive match and the other prints on any
			// mismatch.
			if (PlayerPrefs.GetString("PlayerName") == check)
			{
				print("new user");
			}
			else
			{
				print("He played");
			}
		}
	}
}
