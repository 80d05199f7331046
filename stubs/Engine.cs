// Stand-in for the part of the Unity engine that calls the scripts (not the real one): scenes, the frame loop,
// coroutines, input, contacts, Destroy and LoadLevel. A host defines the scenes and feeds the input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float frameTime = 0.02f;
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
		internal static readonly List<Object> destroyed = new List<Object>();
		internal static string levelToLoad;
		static bool loading;
		static int frameCount;
		static readonly List<(MonoBehaviour owner, IEnumerator body, double until, int frame)> routines = new List<(MonoBehaviour, IEnumerator, double, int)>();
		static readonly List<(GameObject a, GameObject b, string message)> contacts = new List<(GameObject, GameObject, string)>();

		public static void Reset()
		{
			objects.Clear();
			scenes.Clear();
			destroyed.Clear();
			routines.Clear();
			contacts.Clear();
			levelToLoad = null;
			PlayerPrefs.DeleteAll();
			Time.now = 0;
			Time.timeScale = 1;
			Application.loadedLevel = 0;
			EndInput();
		}

		// Input for the next frame, in screen points.
		public static void Click(float x, float y)
		{
			Input.clicked = true;
			Input.mousePosition = new Vector3(x, y, 0);
		}

		public static void Touch(float x, float y)
		{
			Input.touched = true;
			Input.mousePosition = new Vector3(x, y, 0);
		}

		public static void Type(float x, float y, string text)
		{
			Input.typed = text;
			Input.typedAt = new Vector3(x, y, 0);
		}

		// message is OnCollisionEnter (both objects are told of the other), OnTriggerStay or OnTriggerExit (b in a's trigger).
		public static void Contact(GameObject a, GameObject b, string message) => contacts.Add((a, b, message));

		public static void Frame()
		{
			frameCount++;
			Time.now += frameTime * Time.timeScale;
			foreach (var script in Scripts().Where(s => !s.started))
			{
				script.started = true;
				Call(script, "Start");
			}
			foreach (var (a, b, message) in contacts)
			{
				if (message != "OnCollisionEnter")
					Send(a, message, b.GetComponent<Collider>());
				else
				{
					Send(a, message, new Collision { gameObject = b });
					Send(b, message, new Collision { gameObject = a });
				}
			}
			contacts.Clear();
			foreach (var script in Scripts().Where(s => s.started))
				Call(script, "Update");
			foreach (var routine in routines.ToArray())
			{
				bool alive = !routine.owner.gameObject.dead && routine.owner.gameObject.activeInHierarchy;
				if (alive && (frameCount == routine.frame || Time.now + 1e-6 < routine.until))
					continue;
				routines.Remove(routine);
				if (alive)
					Step(routine.owner, routine.body);
			}
			foreach (var script in Scripts())
				Call(script, "OnGUI");
			EndInput();
			EndFrame();
		}

		static IEnumerable<MonoBehaviour> Scripts() => objects.ToArray().SelectMany(o => o.GetComponents<MonoBehaviour>()).Where(Live);
		static bool Live(MonoBehaviour script) => script.enabled && !script.gameObject.dead && script.gameObject.activeInHierarchy;

		static void Send(GameObject target, string message, object argument)
		{
			foreach (var script in target.GetComponents<MonoBehaviour>().Where(Live))
				Call(script, message, argument);
		}

		// Calls the named method if the script has one; what it throws is logged, as the engine does.
		internal static bool Call(MonoBehaviour script, string method, params object[] arguments)
		{
			var found = script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (found == null)
				return false;
			try
			{
				found.Invoke(script, found.GetParameters().Length == 0 ? null : arguments);
			}
			catch (TargetInvocationException e)
			{
				LogException(e.InnerException);
			}
			return true;
		}

		// Awake and then Main, once, on each script of an active object and its active children.
		internal static void Awaken(GameObject target)
		{
			if (loading || !target.activeInHierarchy)
				return;
			foreach (var script in target.GetComponents<MonoBehaviour>().Where(s => s.enabled && !s.awoken))
			{
				script.awoken = true;
				Call(script, "Awake");
				Call(script, "Main");
			}
			foreach (var child in target.transform.children.ToArray())
				Awaken(child.gameObject);
		}

		// Runs a coroutine to its next yield, and keeps it while it has more.
		internal static void Step(MonoBehaviour owner, IEnumerator body)
		{
			try
			{
				if (body.MoveNext())
					routines.Add((owner, body, Time.now + ((body.Current as WaitForSeconds)?.seconds ?? 0), frameCount));
			}
			catch (Exception e)
			{
				LogException(e);
			}
		}

		static void LogException(Exception e) => Debug.LogError(e.GetType().Name + ": " + e.Message);

		static void EndInput()
		{
			Input.clicked = Input.touched = GUI.clickTaken = false;
			Input.typed = null;
		}

		static void Kill(GameObject target)
		{
			target.dead = true;
			objects.Remove(target);
			foreach (var child in target.transform.children)
				Kill(child.gameObject);
		}

		static void EndFrame()
		{
			foreach (var target in destroyed)
			{
				if (target is GameObject gameObject)
					Kill(gameObject);
				else if (target is Component component)
					component.gameObject.RemoveComponent(component);
			}
			destroyed.Clear();
			if (levelToLoad == null)
				return;
			string name = levelToLoad;
			levelToLoad = null;
			foreach (var root in objects.Where(o => o.transform.parent == null && !o.kept).ToArray())
				Kill(root);
			Console.WriteLine("level " + name);
			Application.loadedLevel = scenes.FindIndex(s => s.name == name);
			loading = true;
			scenes.Find(s => s.name == name).build?.Invoke();
			loading = false;
			foreach (var made in objects.ToArray())
				Awaken(made);
		}
	}
}
