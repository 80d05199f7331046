/*
 * Counts frames on a GUI text label and loads the "main menu" scene once the count passes 200.
 */
using UnityEngine;

public class Timerscript : MonoBehaviour {

    public int Counter = 0;

    public void Update()
    {
        Counter = checked(Counter + 1);
        guiText.text= "TIME "+Counter;
   
    }

    public void OnGUI()
    {
        // This is true once Counter reaches 201, which is after 201 Update calls.
        if (Counter > 200)
            Application.LoadLevel("main menu");

    }

}
