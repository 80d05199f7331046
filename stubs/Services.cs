// Stand-in for the Unity engine (not the real one): the static services the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		internal static double now;
		public static float time => (float)now;
		public static float timeScale = 1;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 800 by 480 here, unlike Unity, which reports the real screen or window size.
		/// </summary>
		public static int width => 800;
		public static int height => 480;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.Error.WriteLine(message);
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();
		public static int Range(int min, int max) => generator.Next(min, max);
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static void LoadLevel(string name) => Engine.levelToLoad = name;
		public static void LoadLevel(int index) => LoadLevel(Engine.scenes[index].name);
		// No browser here: the address is printed.
		public static void OpenURL(string url) => Console.WriteLine("url " + url);
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		public static readonly SortedDictionary<string, object> saved = new SortedDictionary<string, object>();
		public static void SetInt(string key, int value) => saved[key] = value;
		public static int GetInt(string key) => saved.TryGetValue(key, out var value) && value is int number ? number : 0;
		public static void SetString(string key, string value) => saved[key] = value;
		public static string GetString(string key) => saved.TryGetValue(key, out var value) && value is string text ? text : "";
		public static bool HasKey(string key) => saved.ContainsKey(key);
		public static void DeleteAll() => saved.Clear();
	}

	public enum TouchPhase { Began }

	public struct Touch
	{
		public TouchPhase phase;
	}

	public static class Input
	{
		internal static bool clicked, touched;
		internal static string typed;
		internal static Vector3 typedAt;
		public static Vector3 mousePosition;
		public static bool GetMouseButtonDown(int button) => button == 0 && clicked;
		public static int touchCount => touched ? 1 : 0;
		/// <summary>
		/// Ignores the index and always gives a touch in the Began phase, while Unity reports each
		/// touch's own phase.
		/// </summary>
		public static Touch GetTouch(int index) => new Touch { phase = TouchPhase.Began };
	}

	public static class GUI
	{
		static Vector2 offset;
		static readonly Stack<Vector2> groups = new Stack<Vector2>();
		internal static bool clickTaken;

		static bool Holds(Rect r, Vector3 p) => p.x >= offset.x + r.x && p.x < offset.x + r.x + r.width && p.y >= offset.y + r.y && p.y < offset.y + r.y + r.height;

		public static bool Button(Rect position, string text) => Button(position, new GUIContent(text, null));

		public static bool Button(Rect position, GUIContent content)
		{
			if (!Input.clicked || clickTaken || !Holds(position, Input.mousePosition))
				return false;
			return clickTaken = true;
		}

		public static string TextField(Rect position, string text) => Input.typed != null && Holds(position, Input.typedAt) ? Input.typed : text;
		/// <summary>
		/// Draws nothing and ignores both arguments, where Unity draws the box.
		/// </summary>
		public static void Box(Rect position, Texture image) { }

		public static void BeginGroup(Rect position)
		{
			groups.Push(offset);
			offset = new Vector2(offset.x + position.x, offset.y + position.y);
		}

		public static void EndGroup() => offset = groups.Pop();
	}

	public static class Physics
	{
		// The nearest active Collider whose box, centred on its object, the ray meets within the distance.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default;
			float nearest = distance;
			foreach (var box in Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<Collider>()))
			{
				float enter = Enter(ray, box);
				if (enter >= 0 && enter <= nearest)
				{
					nearest = enter;
					hitInfo.collider = box;
				}
			}
			return hitInfo.collider != null;
		}

		static float Enter(Ray ray, Collider box)
		{
			Vector3 o = ray.origin, d = ray.direction, c = box.transform.position, s = box.size;
			float[] origin = { o.x, o.y, o.z }, direction = { d.x, d.y, d.z }, centre = { c.x, c.y, c.z }, size = { s.x, s.y, s.z };
			float near = 0, far = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				float min = centre[i] - size[i] / 2, max = centre[i] + size[i] / 2;
				if (direction[i] == 0)
				{
					if (origin[i] < min || origin[i] > max)
						return -1;
					continue;
				}
				float t1 = (min - origin[i]) / direction[i], t2 = (max - origin[i]) / direction[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near <= far ? near : -1;
		}
	}
}
