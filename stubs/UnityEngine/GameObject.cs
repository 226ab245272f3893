// Stand-in for Unity's UnityEngine.GameObject and Transform: a named tree of objects holding components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool asset;
		internal bool active = true;

		public Transform transform { get; }
		public GameObject gameObject => this;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Host.objects.Add(this);
		}

		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		/// <summary>A prefab (Host.AsPrefab) or a part of one: never awoken, started or updated.</summary>
		internal bool IsAsset
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent) if (t.gameObject.asset) return true;
				return false;
			}
		}

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			if (value) Host.Wake(this);
			else Host.StopCoroutines(c => !c.owner.gameObject.activeInHierarchy);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		/// <summary>Null [Serializable] fields get instances; Awake runs at once on a live active object.</summary>
		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			Cloner.FillNulls(c, 0);
			if (c is MonoBehaviour m)
			{
				Host.behaviours.Add(m);
				if (activeInHierarchy && !IsAsset) Host.Awake(m);
			}
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components) if (!c.destroyed && c is T t) return t;
			return default;
		}
	}

	/// <summary>Position in the tree. position = parent's position + localPosition (scale and rotation are ignored).</summary>
	public class Transform : Component
	{
		internal readonly List<Transform> kids = new List<Transform>();

		Transform up;

		public Transform parent => up;
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;

		internal Transform()
		{
		}

		public Vector3 position
		{
			get => parent == null ? localPosition : parent.position + localPosition;
			set => localPosition = parent == null ? value : value - parent.position;
		}

		public int childCount => kids.Count;
		public Transform GetChild(int index) => kids[index];

		public void SetParent(Transform p, bool worldPositionStays = true)
		{
			for (Transform t = p; t != null; t = t.parent) if (t == this) return;
			Vector3 world = position;
			Attach(p);
			if (worldPositionStays) position = world;
			Host.Wake(gameObject);
			Host.StopCoroutines(c => !c.owner.gameObject.activeInHierarchy);
		}

		internal void Attach(Transform p)
		{
			up?.kids.Remove(this);
			up = p;
			p?.kids.Add(this);
		}

		/// <summary>The descendant at a '/'-separated path of exact child names (inactive ones too), or null.</summary>
		public Transform Find(string path)
		{
			Transform t = this;
			foreach (string part in path.Split('/'))
			{
				t = t.kids.Find(k => k.name == part);
				if (t == null) return null;
			}
			return t;
		}

		public Transform FindChild(string path) => Find(path);
	}
}
