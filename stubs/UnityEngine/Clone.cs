// Stand-in for Unity's serializer as Instantiate and AddComponent use it: field copies, remapping inside the cloned tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class Cloner
	{
		const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		public static GameObject Instantiate(GameObject src)
		{
			if (src == null) throw new ArgumentException("The Object you want to instantiate is null.");
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			var pairs = new List<(Component from, Component to)>();
			GameObject root = Build(src, map, pairs);
			root.name = src.name + "(Clone)";
			root.transform.localPosition = src.transform.position;
			foreach (var (from, to) in pairs)
			{
				CopyFields(from, to, map);
				if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
			}
			Host.Wake(root);
			return root;
		}

		/// <summary>New objects and components (fields still unset) for the tree, parented like the original.</summary>
		static GameObject Build(GameObject src, Dictionary<object, object> map, List<(Component, Component)> pairs)
		{
			var go = new GameObject(src.name);
			go.active = src.activeSelf;
			map[src] = go;
			map[src.transform] = go.transform;
			go.transform.localPosition = src.transform.localPosition;
			go.transform.localScale = src.transform.localScale;
			foreach (Component c in src.components)
			{
				if (c is Transform || c.destroyed) continue;
				var n = (Component)Activator.CreateInstance(c.GetType(), true);
				n.gameObject = go;
				go.components.Add(n);
				if (n is MonoBehaviour m) Host.behaviours.Add(m);
				map[c] = n;
				pairs.Add((c, n));
			}
			foreach (Transform k in src.transform.kids)
				Build(k.gameObject, map, pairs).transform.Attach(go.transform);
			return go;
		}

		static bool Core(Type t) => t == null || t == typeof(object) || t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour);

		// Unity serializes public fields only (src/ marks none [SerializeField]).
		static bool Skip(FieldInfo f) => !f.IsPublic || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute));

		/// <summary>Copies the fields along the BaseType chain (stopping at the engine's base types).</summary>
		static void CopyFields(object from, object to, Dictionary<object, object> map)
		{
			for (Type t = from.GetType(); !Core(t); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(Fields))
					if (!Skip(f) && TryClone(f.GetValue(from), map, out object v)) f.SetValue(to, v);
		}

		/// <summary>
		/// The value a clone's field gets: objects inside the tree map to their clones, arrays, lists and [Serializable]
		/// plain classes are copied; false where Unity would not serialize the value (the clone keeps its own).
		/// </summary>
		static bool TryClone(object value, Dictionary<object, object> map, out object result)
		{
			result = value;
			if (value == null || value is string || value.GetType().IsValueType) return true;
			if (map.TryGetValue(value, out object mapped)) { result = mapped; return true; }
			if (value is Object) return true;
			Type type = value.GetType();
			if (value is Array a)
			{
				if (a.Rank != 1) return false;
				var n = Array.CreateInstance(type.GetElementType(), a.Length);
				map[value] = result = n;
				for (int i = 0; i < a.Length; i++) if (TryClone(a.GetValue(i), map, out object e)) n.SetValue(e, i);
				return true;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				var n = (IList)Activator.CreateInstance(type);
				map[value] = result = n;
				foreach (object o in (IList)value) n.Add(TryClone(o, map, out object e) ? e : null);
				return true;
			}
			if (!Plain(type)) return false;
			object copy = Create(type);
			map[value] = result = copy;
			CopyFields(value, copy, map);
			return true;
		}

		/// <summary>A [Serializable] class of the game or a library (not an engine Object, not a System type).</summary>
		static bool Plain(Type t) =>
			t.IsClass && !t.IsAbstract && !t.IsArray && t.IsDefined(typeof(SerializableAttribute), false)
			&& !typeof(Object).IsAssignableFrom(t) && !typeof(Delegate).IsAssignableFrom(t)
			&& !(t.Namespace ?? "").StartsWith("System");

		static object Create(Type t) => t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
			? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);

		/// <summary>Like Unity's serializer, gives each null serialized field of a [Serializable] class or List type an instance.</summary>
		internal static void FillNulls(object obj, int depth)
		{
			if (depth > 7) return;
			for (Type t = obj.GetType(); !Core(t); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(Fields))
				{
					bool list = f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>);
					if (Skip(f) || !(list || Plain(f.FieldType)) || f.GetValue(obj) != null) continue;
					object v = Create(f.FieldType);
					f.SetValue(obj, v);
					if (!list) FillNulls(v, depth + 1);
				}
		}
	}
}
