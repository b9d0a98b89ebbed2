// Stand-in for the Unity engine: only the members that the scripts in src/ call.
// Time, the level to load and the GUI input are set by whoever runs the game (stubs/Player.cs, a test).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public string tag = "Untagged";
		public Transform transform = new Transform();
		public List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public virtual T AddComponent<T>() where T : Component, new()
		{
			var component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public Collider collider => gameObject.components.OfType<Collider>().FirstOrDefault();
	}

	public class MonoBehaviour : Component { }

	public class Collider : Component { }

	public class Transform
	{
		public Vector3 position;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;
		public static float Cos(float f) => (float)Math.Cos(f);
	}

	public static class Time
	{
		// Seconds of game time.
		public static float time;
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 600;
	}

	public static class Random
	{
		// In [min, max); min when the range is empty.
		public static int Range(int min, int max) => max <= min ? min : System.Random.Shared.Next(min, max);
	}

	public static class Application
	{
		// The level to load next; the game starts on the main menu.
		public static string loadedLevelName = "Main Menu";
		public static bool quitting;

		public static void LoadLevel(string name) => loadedLevelName = name;
		public static void Quit() => quitting = true;
	}

	public static class GUI
	{
		// Input for one OnGUI call; none at all makes it a repaint.
		public static string keys;
		static (float x, float y)? point, focus;
		static float left, top;
		static readonly Stack<(float, float)> groups = new Stack<(float, float)>();

		// The point clicked; the last one given holds the keyboard focus.
		public static (float x, float y)? click
		{
			get => point;
			set { point = value; focus = value ?? focus; }
		}

		public static void BeginGroup(Rect position)
		{
			groups.Push((left, top));
			left += position.x;
			top += position.y;
		}

		public static void EndGroup() => (left, top) = groups.Pop();

		public static bool Button(Rect position, string text)
		{
			Draw("button", text, position);
			return Inside(click, position);
		}

		public static string TextArea(Rect position, string text, int maxLength)
		{
			Draw("text area", text, position);
			if (keys != null && Inside(focus, position))
				text += keys;
			return text.Length > maxLength ? text.Substring(0, maxLength) : text;
		}

		static bool Inside((float x, float y)? point, Rect r) => point is var (x, y)
			&& x >= left + r.x && x < left + r.x + r.width && y >= top + r.y && y < top + r.y + r.height;

		static void Draw(string control, string text, Rect r)
		{
			if (click == null && keys == null)
				Console.WriteLine($"{control} \"{text}\" at {left + r.x},{top + r.y} size {r.width}x{r.height}");
		}
	}
}
