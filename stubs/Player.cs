// Stand-in for the Unity player: builds each level's objects in code and runs their scripts.
// Commands, one a line on standard input, until it ends or the game quits:
//   click X Y       a mouse click at pixel X,Y of the screen, 0,0 at its top left
//   type TEXT       keys typed
//   wait SECONDS    game time runs on in steps of 0.02 s; then each object's position is printed
//   enter NAME TAG  a new collider tagged TAG enters the trigger of the object NAME
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Player
{
	static List<GameObject> objects = new List<GameObject>();

	public static void Main()
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		string level = null;
		for (var line = ""; line != null; line = Console.ReadLine())
		{
			var command = line.Split(' ', 2);
			var argument = command.Length > 1 ? command[1] : "";
			switch (command[0])
			{
				case "click":
					var point = argument.Split(' ');
					Gui((float.Parse(point[0]), float.Parse(point[1])), null);
					break;
				case "type":
					Gui(null, argument);
					break;
				case "wait":
					for (var step = Math.Round(double.Parse(argument) / 0.02); step > 0; step--)
					{
						Time.time += 0.02f;
						Send("FixedUpdate", objects);
						Send("Update", objects);
					}
					foreach (var o in objects)
						Console.WriteLine($"{o.name} at {o.transform.position.x:0.00},{o.transform.position.y:0.00},{o.transform.position.z:0.00}");
					break;
				case "enter":
					var name = argument.Substring(0, argument.LastIndexOf(' '));
					var other = new GameObject("Collider") { tag = argument.Substring(name.Length + 1) };
					Send("OnTriggerEnter", objects.Where(o => o.name == name), other.AddComponent<Collider>());
					break;
			}
			if (Application.loadedLevelName != level)
			{
				level = Application.loadedLevelName;
				Console.WriteLine("level " + level);
				Load(level);
				Send("Start", objects);
			}
			if (Application.quitting)
			{
				Console.WriteLine("quit");
				return;
			}
			Gui(null, null);
		}
	}

	// Sends a message by name to each script that has that method, as Unity does.
	static void Send(string message, IEnumerable<GameObject> to, Collider other = null)
	{
		foreach (var script in to.SelectMany(o => o.components).OfType<MonoBehaviour>())
		{
			var method = script.GetType().GetMethod(message);
			if (method != null)
				method.Invoke(script, method.GetParameters().Length == 0 ? null : new object[] { other });
		}
	}

	// One OnGUI call with this input; none at all draws the screen.
	static void Gui((float, float)? click, string keys)
	{
		GUI.click = click;
		GUI.keys = keys;
		Send("OnGUI", objects);
	}

	// The values that the inspector would set in each scene.
	static void Load(string level)
	{
		objects = new List<GameObject>();
		if (level == "Main Menu")
			Add<mainMenu>("Main Menu", new Vector3());
		else if (level == "screenRules")
			Add<screenRules>("Rules", new Vector3());
		else
		{
			var x = Add<H_PositionCycler>("Platform X", new Vector3(5, 0, 0));
			x.leftRange = 2;
			x.rightRange = 3;
			var z = Add<H_PositionZ>("Platform Z", new Vector3(0, 0, 10));
			z.leftRange = 1;
			z.rightRange = 1;
			Add<V_PositionCycler>("Platform Y", new Vector3());
			Add<DeathZone>("DeathZone", new Vector3()).waypoint = new Transform[0];
			Add<loadLevel2>("Exit", new Vector3());
		}
	}

	static T Add<T>(string name, Vector3 position) where T : MonoBehaviour, new()
	{
		var o = new GameObject(name);
		o.transform.position = position;
		objects.Add(o);
		return o.AddComponent<T>();
	}
}
