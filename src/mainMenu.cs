using System;
using UnityEngine;

[Serializable]
public class mainMenu : MonoBehaviour
{
	/// <summary>
	/// Button rects are relative to the group, whose corner is 50 pixels left of and above centre.
	/// </summary>
	public virtual void OnGUI()
	{
		// on place un groupe "console" au milieu de la page
    GUI.BeginGroup(new Rect((Screen.width / 2) - 50, (Screen.height / 2) - 50, 320, 175));
    // Si je clique sur le bouton level1...(x,y,length,width)
    if (GUI.Button(new Rect(10, 30, 100, 30), "Start leve1"))
    // On called "MainLevel" dans les asset de unity
    UnityEngine.Application.LoadLevel("MainLevel");
    
		//deuxieme jeu
    if (GUI.Button(new Rect(10, 65, 100, 30), "Start level2"))
    // On called "Level2" dans les asset de unity
    UnityEngine.Application.LoadLevel("Level2");
    
		//Rules
    if (GUI.Button(new Rect(10, 100, 100, 30), "Rules"))
    // On called "screenRules" dans les asset de unity
    UnityEngine.Application.LoadLevel("screenRules");

    // Application.Quit has no effect in the editor.
    if (GUI.Button(new Rect(10, 135, 100, 30), "Exit"))
		// Pour quitter
		Application.Quit();
		

    // Must pair with BeginGroup on every call, or later GUI coordinates stay offset.
    GUI.EndGroup();
	}

	public virtual void Main()
	{
	}
}
