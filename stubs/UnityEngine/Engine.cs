// Stand-in for the Unity engine's player loop and scene switching, with what the host needs to drive them:
// it registers the scene builders and runs frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, float wait)> coroutines = new List<(MonoBehaviour, IEnumerator, float)>();
		internal static string pendingLevel;

		// The objects of the scene, inactive ones included.
		public static IEnumerable<GameObject> Objects => objects.ToArray();

		public static void RegisterScene(string name, Action build) => builders[name] = build;

		// Takes the object and its children out of the scene, as a prefab asset that Instantiate clones.
		public static GameObject Asset(GameObject go)
		{
			Remove(go, false);
			return go;
		}

		internal static void Remove(GameObject go, bool destroy = true)
		{
			objects.Remove(go);
			go.destroyed = destroy;
			foreach (var child in go.transform.children)
				Remove(child.gameObject, destroy);
		}

		static bool Live(MonoBehaviour script) => !script.destroyed && !script.gameObject.destroyed && script.gameObject.activeInHierarchy;

		static MonoBehaviour[] Scripts() => objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();

		internal static void Awaken()
		{
			foreach (var script in Scripts().Where(s => !s.awoken))
			{
				script.awoken = true;
				script.Call("Awake");
			}
		}

		// Runs one frame of the given step, then switches the scene where one was loaded.
		public static void Frame(float step)
		{
			Time.deltaTime = step * Time.timeScale;
			Awaken();
			foreach (var script in Scripts().Where(s => !s.started && s.enabled))
			{
				script.started = true;
				script.Call("Start");
			}
			foreach (var method in Time.timeScale > 0 ? new[] { "FixedUpdate", "Update", "LateUpdate" } : new[] { "Update", "LateUpdate" })
				foreach (var script in Scripts().Where(s => s.started && s.enabled && Live(s)))
					script.Call(method);
			for (int i = 0; i < coroutines.Count; i++)
			{
				var (owner, routine, wait) = coroutines[i];
				wait -= Time.deltaTime;
				coroutines[i] = (owner, routine, wait);
				if (wait <= 0 && routine != null && !owner.gameObject.destroyed)
					Resume(i);
			}
			coroutines.RemoveAll(c => c.owner.gameObject.destroyed || c.routine == null);
			if (pendingLevel != null)
			{
				foreach (var go in objects.ToArray())
					Remove(go);
				coroutines.Clear();
				var level = pendingLevel;
				pendingLevel = null;
				builders[level]();
				Awaken();
			}
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			coroutines.Add((owner, routine, 0));
			Resume(coroutines.Count - 1);
		}

		// Runs the coroutine to its next yield; a finished one is marked for removal.
		static void Resume(int index)
		{
			var (owner, routine, _) = coroutines[index];
			coroutines[index] = routine.MoveNext()
				? (owner, routine, routine.Current is WaitForSeconds w ? w.seconds : 0)
				: (owner, null, 0);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; }

		// The scene is switched at the end of the frame.
		public static void LoadLevel(string name) => loadedLevelName = Engine.pendingLevel = name;
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.Error.WriteLine(message);
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;
		public static void SetInt(string key, int value) => values[key] = value;
		public static void DeleteAll() => values.Clear();
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ExecuteInEditMode : Attribute { }

	[AttributeUsage(AttributeTargets.Class)]
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent) { }
	}
}
