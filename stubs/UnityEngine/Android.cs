// Stand-in for Unity's UnityEngine.AndroidJavaObject / AndroidJavaClass (the device): every call is recorded in AndroidJavaObject.Calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Records "new com.foo.Bar", "com.foo.Bar.CallStatic Method a, b", "com.foo.Bar.GetStatic field",
	/// "com.foo.Bar.field.Call Method a" (an object got from a field is named after it). GetStatic of an
	/// AndroidJavaObject returns a new recording object.
	/// </summary>
	public class AndroidJavaObject
	{
		public static readonly List<string> Calls = new List<string>();

		readonly string id;

		AndroidJavaObject(string id, bool quiet) { this.id = id; }

		public AndroidJavaObject(string className) : this(className, true)
		{
			Record("new " + className, null);
		}

		/// <summary>Set by the host: the device's next call throws it (a missing plugin), once.</summary>
		public static Exception Failure;

		static void Record(string head, object[] args)
		{
			Exception e = Failure;
			Failure = null;
			if (e != null) throw e;
			Calls.Add(args == null || args.Length == 0 ? head : head + " " + string.Join(", ", args.Select(a => a?.ToString() ?? "null")));
		}

		static T Make<T>(string id) => typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(id, true) : default;

		public void Call(string methodName, params object[] args) => Record(id + ".Call " + methodName, args);
		public void CallStatic(string methodName, params object[] args) => Record(id + ".CallStatic " + methodName, args);
		public T GetStatic<T>(string fieldName) { Record(id + ".GetStatic " + fieldName, null); return Make<T>(id + "." + fieldName); }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}
}
