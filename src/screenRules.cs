/*
 * Each GUI pass draws an editable rules text area plus a Retour button that loads the Main Menu
 * scene.
 */
using System;
using UnityEngine;

[Serializable]
public class screenRules : MonoBehaviour
{
	public string stringToEdit = "Vous-devez essayer de sortir du labyrinthe, mais attention au chute!!";

	public virtual void OnGUI()
	{
		// Reassigning the result keeps edits between frames; 400 is the maximum length.
		stringToEdit = GUI.TextArea(new Rect((Screen.width / 2) - 50, (Screen.height / 2) - 50, 200, 100), stringToEdit, 400);
		GUI.BeginGroup(new Rect((Screen.width / 2) - 50, (Screen.height / 2) - 50, 320, 175));
	    if (GUI.Button(new Rect(10, 135, 100, 30), "Retour"))
		UnityEngine.Application.LoadLevel("Main Menu");
		

    GUI.EndGroup();
	}

	public virtual void Main()
	{
	}
}
