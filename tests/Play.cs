using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its state in statics, as Unity does: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays scenes through the example host's commands, from a fresh engine and empty PlayerPrefs.
public abstract class Play
{
	readonly StringWriter output = new StringWriter();

	protected Play()
	{
		Engine.Reset();
		Console.SetOut(output);
		Console.SetError(output);
	}

	// Runs the commands; gives back what was printed since the last run.
	protected string Run(string commands)
	{
		output.GetStringBuilder().Clear();
		new Host().Run(new StringReader(commands));
		return output.ToString();
	}

	protected static GameObject Obj(string name) => Engine.objects.First(o => o.name == name);
	protected static bool Exists(string name) => Engine.objects.Any(o => o.name == name);
	protected static bool On(string name) => Obj(name).activeInHierarchy;
	protected static T Get<T>(string name) => Obj(name).GetComponent<T>();
	protected static string Text(string name) => Get<GUIText>(name).text;

	// "field1=prefix1 ... field8=prefix8" and the eight objects it names.
	protected static string Eight(string field, string prefix) => string.Join(" ", Enumerable.Range(1, 8).Select(i => $"{field}{i}={prefix}{i}"));
	protected static string Objects(string prefix) => string.Concat(Enumerable.Range(1, 8).Select(i => $"object {prefix}{i}\n"));

	// A lock menu: a main camera, the lock GUITextures uN/kN and level colliders 100 points apart on x.
	protected static string LockMenu(string scene, string script, int levels, bool capital)
	{
		string Word(string word) => capital ? char.ToUpper(word[0]) + word[1..] : word;
		string fields = "", objects = "";
		for (int i = 1; i <= levels; i++)
		{
			string collider = Word("level") + i + Word("collider");
			fields += $" level{i}{Word("unlocked")}=u{i} level{i}{Word("locked")}=k{i} level{i}{Word("collider")}={collider}";
			objects += $"object u{i}\nadd u{i} GUITexture\nobject k{i}\nadd k{i} GUITexture\nobject {collider} at={i * 100},100,5\nadd {collider} Collider size=50,50,1\n";
		}
		return $"scene {scene}\nobject camera tag=MainCamera\nadd camera Camera\nobject menu\nadd menu {script}{fields}\n{objects}end\n";
	}
}
