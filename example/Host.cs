// The host's part that Unity's player would do: makes a scene's objects from commands, sets their fields
// as the inspector would, and drives the engine stand-in's loop and input. One command a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public class Host
{
	/// <summary>
	/// Non-null only between a scene line and its end line; meanwhile every other line is stored as
	/// words for that scene instead of being run.
	/// </summary>
	List<string[]> sceneLines;

	public void Run(TextReader input)
	{
		for (string line; (line = input.ReadLine()) != null;)
			Line(line);
	}

	public void Line(string line)
	{
		// A word is a run of non-space characters in which double-quoted stretches may hold
		// spaces, and its quotes are dropped, so "towel dry" becomes one word; a word that starts
		// with # ends the line as a comment.
		var words = Regex.Matches(line, "#.*|(?:\"[^\"]*\"|[^\\s\"])+").TakeWhile(m => m.Value[0] != '#').Select(m => m.Value.Replace("\"", "")).ToArray();
		if (words.Length == 0)
			return;
		if (sceneLines != null)
		{
			if (words[0] == "end")
				sceneLines = null;
			else
				sceneLines.Add(words);
			return;
		}
		// Any throw here, including one from a missing argument word, becomes one error line.
		Try(() =>
		{
			switch (words[0])
			{
				case "scene":
					// The local copy keeps this scene's list for the build closure after end sets
					// sceneLines back to null.
					var lines = sceneLines = new List<string[]>();
					// The engine invokes the closure each time the scene loads, so every load
					// makes fresh objects from the same lines.
					Engine.scenes.Add((words[1], () => Build(lines)));
					break;
				// Only requests the level; the old objects go and the scene is built at the end of
				// the next frame, so a load needs frames or wait after it.
				case "load": Application.LoadLevel(words[1]); break;
				case "frames": Frames(int.Parse(words[1])); break;
				// Seconds become frames at 0.02 s each, rounded, so wait 6 runs 300 frames; this
				// counts frames, not game time, which differs when Time.timeScale is not 1.
				case "wait": Frames((int)Math.Round(Number(words[1]) / Engine.frameTime)); break;
				case "click": Engine.Click(Number(words[1]), Number(words[2])); break;
				case "touch": Engine.Touch(Number(words[1]), Number(words[2])); break;
				case "type": Engine.Type(Number(words[1]), Number(words[2]), words[3]); break;
				// Contacts are queued and sent during the next frame, after Start and before
				// Update.
				case "collide": Engine.Contact(Find(words[1]), Find(words[2]), "OnCollisionEnter"); break;
				case "stay": Engine.Contact(Find(words[1]), Find(words[2]), "OnTriggerStay"); break;
				case "exit": Engine.Contact(Find(words[1]), Find(words[2]), "OnTriggerExit"); break;
				case "move": Find(words[1]).transform.position = (Vector3)Value(typeof(Vector3), words[2]); break;
				case "show": Console.WriteLine(Show(Find(words[1]))); break;
				// Printed in key order, since the store is a SortedDictionary.
				case "prefs":
					foreach (var pref in PlayerPrefs.saved)
						Console.WriteLine(pref.Key + "=" + pref.Value);
					break;
				default: throw new Exception("unknown command " + words[0]);
			}
		});
	}

	// A bad command, object, type or value prints one error line and the run goes on.
	static void Try(Action action)
	{
		try
		{
			action();
		}
		catch (Exception e)
		{
			Console.WriteLine("error: " + e.Message);
		}
	}

	static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			Engine.Frame();
	}

	/// <summary>
	/// Invariant culture, so a decimal point parses the same on any machine locale.
	/// </summary>
	static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

	// The newest object of that name, so that a reloaded scene finds its own.
	static GameObject Find(string name) => Engine.objects.LastOrDefault(o => o.name == name) ?? throw new Exception("unknown object " + name);

	// The objects first, then the fields, so that a field may name an object made later in the scene.
	static void Build(List<string[]> lines)
	{
		// Pairs of a component and one name=value word, set only after every line has made its
		// objects.
		var fields = new List<(Component, string)>();
		foreach (var words in lines)
		{
			Try(() =>
			{
				if (words[0] == "object")
					Make(words);
				else if (words[0] == "add")
				{
					// The bare name is looked up first among the game's scripts, then as a
					// UnityEngine class, so add bud Collider finds the engine's Collider.
					var type = typeof(Score).Assembly.GetType(words[2]) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + words[2]) ?? throw new Exception("unknown type " + words[2]);
					// While a scene loads, the engine skips Awaken here, so Awake and Main run
					// after the build, once fields are set.
					var component = Find(words[1]).AddComponent(type);
					fields.AddRange(words.Skip(3).Select(f => (component, f)));
				}
				else
					throw new Exception("unknown command " + words[0]);
			});
		}
		foreach (var (component, field) in fields)
		{
			Try(() =>
			{
				// Splits at the first = only; a word with no = fails on parts[1] and prints an
				// error for that field alone.
				var parts = field.Split('=', 2);
				// Only public fields are found; properties cannot be set this way.
				var info = component.GetType().GetField(parts[0]) ?? throw new Exception("unknown field " + parts[0]);
				info.SetValue(component, Value(info.FieldType, parts[1]));
			});
		}
	}

	/// <summary>
	/// Unlike fields, a parent must be made by an earlier line, since Find runs now.
	/// </summary>
	static void Make(string[] words)
	{
		var made = new GameObject(words[1]);
		foreach (var option in words.Skip(2))
		{
			var parts = option.Split('=', 2);
			if (parts[0] == "tag")
				made.tag = parts[1];
			else if (parts[0] == "parent")
				made.transform.parent = Find(parts[1]).transform;
			else if (parts[0] == "at")
				made.transform.position = (Vector3)Value(typeof(Vector3), parts[1]);
			else if (parts[0] == "off")
				made.SetActive(false);
			else
				throw new Exception("unknown option " + option);
		}
	}

	/// <summary>
	/// Arrays are filled item by item from comma-separated text, vectors from comma-separated
	/// numbers, objects and components by name, other engine objects as fresh named instances, and
	/// the rest through Convert.
	/// </summary>
	static object Value(Type type, string text)
	{
		var items = text.Split(',');
		if (type.IsArray)
		{
			var array = Array.CreateInstance(type.GetElementType(), items.Length);
			for (int i = 0; i < items.Length; i++)
				array.SetValue(Value(type.GetElementType(), items[i]), i);
			return array;
		}
		if (type == typeof(Vector3))
			return new Vector3(Number(items[0]), Number(items[1]), Number(items[2]));
		if (type == typeof(Vector2))
			return new Vector2(Number(items[0]), Number(items[1]));
		if (type == typeof(GameObject))
			return Find(text);
		// Transform comes from the object's own property because it is not among its added
		// components; a missing component throws with the object and type names.
		if (typeof(Component).IsAssignableFrom(type))
			return type == typeof(Transform) ? Find(text).transform : Find(text).GetComponent(type) ?? throw new Exception(text + " has no " + type.Name);
		if (typeof(UnityEngine.Object).IsAssignableFrom(type))
		{
			// An asset carrying only the text as its name: clip=ding gives an AudioClip that show
			// prints as clip=ding.
			var asset = (UnityEngine.Object)Activator.CreateInstance(type);
			asset.name = text;
			return asset;
		}
		return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Builds one line: name, active state in the hierarchy, a summary per known component kind,
	/// script fields, then position, as in "follower active=True at=10,0,5".
	/// </summary>
	static string Show(GameObject shown)
	{
		var parts = new List<string> { shown.name, "active=" + shown.activeInHierarchy };
		foreach (var component in shown.GetComponents<Component>())
		{
			if (component is GUIText guiText)
				parts.Add("text=\"" + guiText.text + "\"");
			if (component is GUITexture guiTexture)
				parts.Add("enabled=" + guiTexture.enabled);
			if (component is AudioSource audio)
				parts.Add("playing=" + audio.isPlaying + " clip=" + audio.clip?.name);
			if (component is Renderer renderer)
				parts.Add("texture=" + renderer.material.mainTexture?.name);
			if (component is Animation animation)
				parts.Add("animating=" + animation.isPlaying);
			// DeclaredOnly leaves out inherited fields such as enabled, so only primitive and
			// string fields that the script class itself declares are printed.
			if (component is MonoBehaviour)
				parts.AddRange(component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
					.Where(f => f.FieldType.IsPrimitive || f.FieldType == typeof(string)).Select(f => f.Name + "=" + f.GetValue(component)));
		}
		parts.Add("at=" + shown.transform.position);
		return string.Join(" ", parts);
	}
}
