// Stand-in for Unity's player loop (UnityEngine.Host is ours: the host drives frames), with Time, Input, Screen, Application, Debug and PlayerPrefs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The host's side of the engine. Frame(dt) advances time by dt and runs, for live active components: pending
	/// Start, Update, coroutines, delayed Destroy; then raises Tick (tweens and other timed stand-ins). Exceptions
	/// thrown by game code in these are logged as errors (Debug.Logs), as Unity does.
	/// </summary>
	public static class Host
	{
		public static event Action Tick;
		public static event Action OnReset;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<(Object obj, double at)> doomed = new List<(Object, double)>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
		internal static double now;
		const double Eps = 1e-5;

		public static void Frame(float dt)
		{
			now += dt;
			Time.deltaTime = dt;
			Time.frameCount++;
			objects.RemoveAll(o => o.destroyed);
			behaviours.RemoveAll(b => b.destroyed);
			MonoBehaviour[] all = behaviours.ToArray();
			foreach (MonoBehaviour b in all)
				if (!b.started && Runs(b))
				{
					b.started = true;
					if (Send(b, "Start") is IEnumerator e) b.StartCoroutine(e);
				}
			foreach (MonoBehaviour b in all) if (b.started && Runs(b)) Send(b, "Update");
			foreach (Coroutine c in coroutines.ToArray()) if (Alive(c) && !(c.wait is WaitForEndOfFrame) && Ready(c)) Step(c);
			foreach (Coroutine c in coroutines.ToArray()) if (Alive(c) && c.wait is WaitForEndOfFrame) Step(c);
			coroutines.RemoveAll(c => c.done);
			foreach (var d in doomed.ToArray())
				if (d.at <= now + Eps)
				{
					doomed.Remove(d);
					Kill(d.obj);
				}
			Tick?.Invoke();
			Input.down.Clear();
		}

		/// <summary>Runs frames of dt until `seconds` of host time have passed.</summary>
		public static void Run(float seconds, float dt = 0.02f)
		{
			int n = Math.Max(1, (int)Math.Ceiling(seconds / dt - 1e-4));
			for (int i = 0; i < n; i++) Frame(dt);
		}

		/// <summary>Destroys every object and clears time, PlayerPrefs, logs, Resources registrations and recorded calls.</summary>
		public static void Reset()
		{
			foreach (GameObject go in objects)
			{
				go.destroyed = true;
				foreach (Component c in go.components) c.destroyed = true;
			}
			objects.Clear();
			behaviours.Clear();
			coroutines.Clear();
			doomed.Clear();
			now = 0;
			Time.deltaTime = 0f;
			Time.frameCount = 0;
			Input.down.Clear();
			Screen.width = 720;
			Screen.height = 1280;
			Application.platform = RuntimePlatform.Android;
			Random.rng = new System.Random(0);
			PlayerPrefs.DeleteAll();
			Debug.Logs.Clear();
			Resources.Clear();
			AndroidJavaObject.Calls.Clear();
			AndroidJavaObject.Failure = null;
			SceneManagement.SceneManager.LoadedScenes.Clear();
			OnReset?.Invoke();
		}

		/// <summary>Marks a tree as an asset (a prefab): no Awake, Start, Update or coroutines on it; Instantiate gives live copies.</summary>
		public static GameObject AsPrefab(GameObject go)
		{
			go.asset = true;
			return go;
		}

		static bool Live(MonoBehaviour b) => !b.destroyed && b.gameObject.activeInHierarchy && !b.gameObject.IsAsset;
		static bool Runs(MonoBehaviour b) => b.awoken && b.enabled && Live(b);
		static bool Alive(Coroutine c)
		{
			if (!c.done && !Live(c.owner)) c.done = true;
			return !c.done;
		}

		static bool Ready(Coroutine c) => c.wait switch
		{
			WaitForSeconds _ => now >= c.resumeAt - Eps && Time.frameCount > c.frame,
			Coroutine inner => inner.done,
			_ => Time.frameCount > c.frame,
		};

		/// <summary>Calls a message method (the most derived declaration, private too) if the component has one.</summary>
		static object Send(MonoBehaviour b, string message)
		{
			Type type = b.GetType();
			if (!messages.TryGetValue((type, message), out MethodInfo m))
			{
				for (Type t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				messages[(type, message)] = m;
			}
			try
			{
				return m?.Invoke(b, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				return null;
			}
		}

		internal static void Awake(MonoBehaviour b)
		{
			if (b.awoken) return;
			b.awoken = true;
			Send(b, "Awake");
		}

		/// <summary>Awakes the not yet awoken components of a tree that is now live and active.</summary>
		internal static void Wake(GameObject go)
		{
			if (!go.activeInHierarchy || go.IsAsset) return;
			foreach (Component c in go.components.ToArray()) if (c is MonoBehaviour b && !b.destroyed) Awake(b);
			foreach (Transform k in go.transform.kids.ToArray()) if (k.gameObject.activeSelf) Wake(k.gameObject);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (!Live(owner))
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			var c = new Coroutine { owner = owner };
			c.stack.Push(routine);
			coroutines.Add(c);
			Step(c);
			return c;
		}

		internal static void StopCoroutines(Predicate<Coroutine> which)
		{
			foreach (Coroutine c in coroutines) if (which(c)) c.done = true;
		}

		/// <summary>Runs a coroutine to its next yield (a yielded IEnumerator runs inside it).</summary>
		static void Step(Coroutine c)
		{
			while (!c.done)
			{
				IEnumerator top = c.stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					c.done = true;
					return;
				}
				if (c.done) return;
				if (!more)
				{
					c.stack.Pop();
					if (c.stack.Count == 0) c.done = true;
					continue;
				}
				if (top.Current is IEnumerator inner)
				{
					c.stack.Push(inner);
					continue;
				}
				c.wait = top.Current;
				c.frame = Time.frameCount;
				if (c.wait is WaitForSeconds w) c.resumeAt = now + w.seconds;
				return;
			}
		}

		internal static void Destroy(Object obj, float t)
		{
			if (obj == null) return;
			if (t > 0f) doomed.Add((obj, now + t));
			else Kill(obj);
		}

		/// <summary>Destroys now: a GameObject with its tree (leaving its parent), or a component (leaving its object).</summary>
		static void Kill(Object obj)
		{
			if (obj == null || obj is Transform) return;
			obj.destroyed = true;
			if (obj is GameObject go)
			{
				go.transform.Attach(null);
				foreach (Transform k in go.transform.kids.ToArray()) Kill(k.gameObject);
				foreach (Component c in go.components) c.destroyed = true;
			}
			else if (obj is Component c) c.gameObject.components.Remove(c);
		}
	}

	public static class Time
	{
		public static float time => (float)Host.now;
		public static float deltaTime { get; internal set; }
		public static int frameCount { get; internal set; }
	}

	/// <summary>The host presses: Input.PressMouse(0) makes GetMouseButtonDown(0) true until the next Frame ends.</summary>
	public static class Input
	{
		internal static readonly HashSet<int> down = new HashSet<int>();

		public static void PressMouse(int button) => down.Add(button);
		public static bool GetMouseButtonDown(int button) => down.Contains(button);
	}

	/// <summary>Screen size, set by the host (default 720x1280).</summary>
	public static class Screen
	{
		public static int width { get; set; } = 720;
		public static int height { get; set; } = 1280;
	}

	/// <summary>The platform, set by the host (default Android).</summary>
	public static class Application
	{
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
	}

	public enum RuntimePlatform
	{
		WindowsPlayer = 2, Android = 11
	}

	/// <summary>Every message goes to Logs, prefixed "[Log] ", "[Warning] " or "[Error] ".</summary>
	public static class Debug
	{
		public static readonly List<string> Logs = new List<string>();

		public static void Log(object message) => Logs.Add("[Log] " + message);
		public static void LogWarning(object message) => Logs.Add("[Warning] " + message);
		public static void LogError(object message) => Logs.Add("[Error] " + message);
		public static void LogException(Exception exception) => LogError(exception);
	}

	/// <summary>Saved values, in memory for the run (cleared by Host.Reset).</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value;
		public static void DeleteAll() => values.Clear();
	}
}
