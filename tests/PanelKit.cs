using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Host's part for the panel tests: reads each panel's src/ file to learn the paths and components its
/// SetAllMemberValue looks up and the handlers its buttons get, and builds the panel's prefab from them.
/// </summary>
static class PanelKit
{
	static readonly Dictionary<string, string> classText = LoadClasses();

	// src/ is found beside this file's folder (the path the compiler records for it).
	static Dictionary<string, string> LoadClasses([CallerFilePath] string here = "")
	{
		string dir = Path.GetDirectoryName(Path.GetDirectoryName(here));
		var map = new Dictionary<string, string>();
		foreach (string f in Directory.GetFiles(Path.Combine(dir, "src"), "*.cs"))
		{
			string s = Regex.Replace(File.ReadAllText(f), @"//[^\n]*", "");
			var ms = Regex.Matches(s, @"\bclass\s+(\w+)");
			for (int i = 0; i < ms.Count; i++)
				map[ms[i].Groups[1].Value] = s.Substring(ms[i].Index, (i + 1 < ms.Count ? ms[i + 1].Index : s.Length) - ms[i].Index);
		}
		return map;
	}

	// The concrete class on a panel's prefab: the src/ subclass where there is one, else the base.
	public static Type PanelClass(UIPanelType t) =>
		typeof(UI).Assembly.GetType(t + "Panel") ?? typeof(UI).Assembly.GetType(t + "PanelBase");

	static IEnumerable<string> Chain(Type t)
	{
		for (; t != typeof(BasePanel); t = t.BaseType)
			yield return classText[t.Name];
	}

	// (detail field, path) of every `detail.X = transform.Find("path").gameObject.GetComponent<T>()`, in order.
	public static List<(string field, string path)> Binds(Type t) => Chain(t).SelectMany(s =>
		Regex.Matches(s, @"detail\.(\w+)\s*=\s*(?:[\w.]*\.)?transform\.Find\s*\(\s*""([^""]*)""\s*\)\s*\.gameObject\.GetComponent")
		.Select(m => (m.Groups[1].Value, m.Groups[2].Value))).ToList();

	// (button field, handler, BtnType) of every button wired through BtnAnimationBase.
	public static List<(string field, string handler, string type)> Wires(Type t) => Chain(t).SelectMany(s =>
		Regex.Matches(s, @"(\w+)\s*=\s*\(?detail\.(\w+)\)?\.gameObject\.AddComponent<BtnAnimationBase>")
		.Select(m => (m.Groups[2].Value, Arg(s, m.Groups[1].Value + @"\.SetAction\s*\(\s*(?:this\.)?"),
			Arg(s, m.Groups[1].Value + @"\.SetType\s*\(\s*(?:global::)?BtnType\.")))).ToList();

	static string Arg(string s, string call) => Regex.Match(s, @"\b" + call + @"(\w+)").Groups[1].Value;

	// True when the handler, as the class t runs it, calls UI.Instance.ClosePanel (itself or through base).
	public static bool Closes(Type t, string handler)
	{
		for (; t != typeof(BasePanel); t = t.BaseType)
		{
			string s = classText[t.Name];
			var m = Regex.Match(s, @"void\s+" + handler + @"\s*\(\s*\)\s*\{");
			if (!m.Success) continue;
			int i = m.Index + m.Length, depth = 1;
			for (; depth > 0; i++) depth += s[i] == '{' ? 1 : s[i] == '}' ? -1 : 0;
			string body = s.Substring(m.Index, i - m.Index);
			if (Regex.IsMatch(body, @"UI\.Instance\.ClosePanel\s*\(")) return true;
			if (!body.Contains("base." + handler + "(")) return false;
		}
		return false;
	}

	public static Type FieldType(Type panel, string field) =>
		panel.GetField("detail").FieldType.GetField(field).FieldType;

	// Builds the panel's prefab (all looked-up children with their components; `skip` left out)
	// and puts it where UI.OpenPanel loads it.
	public static void PutPrefab(UIPanelType type, string skip = null)
	{
		Type cls = PanelClass(type);
		var root = new GameObject(type + "Panel");
		foreach (var (field, path) in Binds(cls))
		{
			if (path == skip) continue;
			Add(Node(root, path), FieldType(cls, field));
		}
		Add(root, cls);
		Resources.Put("UIPanel/" + type, root);
	}

	// The children of t, in order.
	public static IEnumerable<Transform> Children(Transform t) => Enumerable.Range(0, t.childCount).Select(t.GetChild);

	// The child at the '/' path under root, made where missing.
	public static GameObject Node(GameObject root, string path)
	{
		Transform t = root.transform;
		foreach (string name in path.Split('/'))
		{
			Transform c = t.Find(name);
			if (c == null)
			{
				c = new GameObject(name).transform;
				c.SetParent(t, false);
			}
			t = c;
		}
		return t.gameObject;
	}

	static void Add(GameObject go, Type c)
	{
		if (Get(go, c) == null)
			go.AddComponent(c);
	}

	public static Component Get(GameObject go, Type c) =>
		(Component)typeof(GameObject).GetMethod("GetComponent", Type.EmptyTypes).MakeGenericMethod(c).Invoke(go, null);
}
