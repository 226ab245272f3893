// Stand-in for Unity's UnityEngine.Object, Component, Behaviour, MonoBehaviour and the coroutine yield types (the engine can't be had here).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Base of every engine object: compares equal to null (and is false) once destroyed.</summary>
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		static bool Dead(Object o) => ReferenceEquals(o, null) || o.destroyed;

		public static bool operator ==(Object a, Object b) => Dead(a) || Dead(b) ? Dead(a) && Dead(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !Dead(o);
		public override bool Equals(object other) => other is Object o ? this == o : other == null && Dead(this);
		public override int GetHashCode() => base.GetHashCode();
		public override string ToString() => name + " (" + GetType().FullName + ")";

		/// <summary>Clones a GameObject tree.</summary>
		public static T Instantiate<T>(T original) where T : Object => (T)(Object)Cloner.Instantiate(original as GameObject);

		/// <summary>Destroys at once, or after t seconds of host time.</summary>
		public static void Destroy(Object obj, float t = 0f) => Host.Destroy(obj, t);
		public static void DestroyObject(Object obj, float t = 0f) => Host.Destroy(obj, t);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public override string name { get => gameObject.name; set => gameObject.name = value; }

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	/// <summary>
	/// Awake/Start/Update are found by name along the BaseType chain (private ones too) and run by Host.Frame.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		/// <summary>Runs the routine to its first yield at once; the host loop resumes it. Null on an inactive object.</summary>
		public Coroutine StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);
	}

	/// <summary>A running routine: a stack of enumerators (a yielded IEnumerator runs inside) and what it waits for.</summary>
	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object wait;
		internal int frame;
		internal double resumeAt;
		internal bool done;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame
	{
	}
}
