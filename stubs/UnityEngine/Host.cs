// Stand-in for the Unity engine (not Unity's code): the part Unity itself plays. Only the start
// in example/ and the tests call it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	/// <summary>
	/// Runs the scripts as Unity would: scene loads, frames, clicks, pause, resume and quit.
	/// </summary>
	public static class Host
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<(MonoBehaviour owner, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
		static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
		static readonly List<Object> toDestroy = new List<Object>();
		static int? sceneToLoad;
		internal static int activeScene = -1;

		/// <summary>Registers each scene's builder; the order given is the build order.</summary>
		public static void RegisterScenes(params (string name, Action build)[] builders)
		{
			scenes.Clear();
			scenes.AddRange(builders);
		}

		/// <summary>Clears every object, coroutine and time, and reads PlayerPrefs anew from its file.</summary>
		public static void Reset()
		{
			foreach (GameObject gameObject in objects.ToList())
				Destroy(gameObject, true);
			coroutines.Clear();
			invokes.Clear();
			toDestroy.Clear();
			sceneToLoad = null;
			activeScene = -1;
			Time.time = 0;
			Time.timeScale = 1;
			Application.quitCalled = false;
			PlayerPrefs.Reload();
		}

		/// <summary>Starts the game: builds the first scene in the build order.</summary>
		public static void LoadFirstScene() => Load(0);

		internal static int SceneIndex(string name) => scenes.FindIndex(s => s.name == name);

		internal static string SceneName(int index) => index >= 0 && index < scenes.Count ? scenes[index].name : null;

		internal static void RequestLoad(int index)
		{
			if (SceneName(index) == null)
				Console.Error.WriteLine("Scene " + index + " couldn't be loaded because it has not been added to the build settings");
			else
				sceneToLoad = index;
		}

		static void Load(int index)
		{
			foreach (GameObject gameObject in objects.Where(g => !g.keptOnLoad).ToList())
				Destroy(gameObject, true);
			activeScene = index;
			scenes[index].build();
		}

		/// <summary>Runs one frame of deltaTime seconds: Start, Update, Invoke, coroutines, then destroys and scene loads.</summary>
		public static void Frame(float deltaTime = 0.02f)
		{
			Time.deltaTime = deltaTime * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour script in Running())
			{
				if (!script.started && IsRunning(script))
				{
					script.started = true;
					Send(script, "Start");
				}
			}
			foreach (MonoBehaviour script in Running())
			{
				if (script.started && IsRunning(script))
					Send(script, "Update");
			}
			foreach (var invoke in invokes.Where(i => i.at <= Time.time).ToList())
			{
				invokes.Remove(invoke);
				if (!invoke.owner.destroyed)
					Send(invoke.owner, invoke.method);
			}
			foreach (Coroutine coroutine in coroutines.ToList())
			{
				if (coroutines.Contains(coroutine) && coroutine.Ready)
					coroutine.Step();
			}
			foreach (Object obj in toDestroy.ToList())
				Destroy(obj, true);
			toDestroy.Clear();
			if (sceneToLoad is int index)
			{
				sceneToLoad = null;
				Load(index);
			}
		}

		/// <summary>Runs frames until done() holds, giving downloads real time; false after timeoutSeconds.</summary>
		public static bool RunUntil(Func<bool> done, float timeoutSeconds = 30, float deltaTime = 0.02f)
		{
			DateTime end = DateTime.UtcNow.AddSeconds(timeoutSeconds);
			while (!done())
			{
				if (DateTime.UtcNow > end)
					return false;
				Frame(deltaTime);
				Thread.Sleep(1);
			}
			return true;
		}

		/// <summary>Runs frames that cover the given seconds of game time, giving downloads real time.</summary>
		public static void RunFor(float seconds, float deltaTime = 0.02f)
		{
			for (float t = 0; t < seconds; t += deltaTime)
			{
				Frame(deltaTime);
				Thread.Sleep(1);
			}
		}

		/// <summary>The player clicks the object: OnMouseDown goes to its scripts if its Collider2D is on.</summary>
		public static void Click(GameObject gameObject)
		{
			Collider2D collider = gameObject.GetComponent<Collider2D>();
			if (gameObject.activeInHierarchy && collider != null && collider.enabled)
				SendToAll(gameObject, "OnMouseDown");
		}

		public static void Pause() => SendToAll(null, "OnApplicationPause", true);

		public static void Resume() => SendToAll(null, "OnApplicationPause", false);

		public static void Quit() => SendToAll(null, "OnApplicationQuit");

		static void SendToAll(GameObject only, string message, params object[] args)
		{
			foreach (MonoBehaviour script in Running().Where(s => only == null || s.gameObject == only))
			{
				if (IsRunning(script))
					Send(script, message, args);
			}
		}

		static List<MonoBehaviour> Running()
		{
			return objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
		}

		static bool IsRunning(MonoBehaviour script) => !script.destroyed && script.enabled && script.gameObject.activeInHierarchy;

		internal static void Activate(GameObject gameObject, List<Component> components)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>())
			{
				if (!gameObject.activeInHierarchy || script.destroyed)
					return;
				if (!script.awoken)
				{
					script.awoken = true;
					Send(script, "Awake");
				}
				if (gameObject.activeInHierarchy && script.enabled && !script.destroyed)
					Send(script, "OnEnable");
			}
		}

		internal static void Deactivate(GameObject gameObject)
		{
			foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>())
			{
				if (script.awoken && script.enabled)
					Send(script, "OnDisable");
				// As in Unity, deactivating an object stops its coroutines.
				coroutines.RemoveAll(c => c.owner == script);
			}
		}

		internal static void Destroy(Object obj, bool now)
		{
			if (obj is null || obj.destroyed)
				return;
			if (!now)
			{
				toDestroy.Add(obj);
				return;
			}
			var gameObject = obj as GameObject;
			var parts = gameObject != null ? gameObject.components.ToList() : new List<Component> { (Component)obj };
			GameObject owner = gameObject ?? ((Component)obj).gameObject;
			// Only OnDisable is sent to the destroyed scripts here, while Unity also calls
			// OnDestroy on a destroyed script that has awoken.
			foreach (MonoBehaviour script in parts.OfType<MonoBehaviour>())
			{
				if (owner.activeInHierarchy && script.awoken && script.enabled)
					Send(script, "OnDisable");
			}
			foreach (Component part in parts)
			{
				part.destroyed = true;
				owner.components.Remove(part);
				coroutines.RemoveAll(c => c.owner == part);
				invokes.RemoveAll(i => i.owner == part);
			}
			if (gameObject != null)
			{
				gameObject.destroyed = true;
				objects.Remove(gameObject);
			}
		}

		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		static void Send(MonoBehaviour script, string message, params object[] args)
		{
			if (!messages.TryGetValue((script.GetType(), message), out MethodInfo method))
			{
				for (Type type = script.GetType(); method == null && type != typeof(MonoBehaviour); type = type.BaseType)
				{
					method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
				}
				messages[(script.GetType(), message)] = method;
			}
			// An exception thrown by the script's message method is rethrown to the caller with
			// its own stack trace, so it ends the frame or call in progress. Unity instead logs
			// the exception and goes on with the other scripts and the rest of the frame.
			try
			{
				method?.Invoke(script, args);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}
}
