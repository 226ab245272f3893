// Stand-in for Unity's asset types (UnityEngine.Texture, Texture2D, Sprite, TextAsset, Material, AssetBundle) and Resources.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class Sprite : Object
	{
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit = 100f) =>
			new Sprite { name = texture?.name };
	}

	public class TextAsset : Object
	{
		public string text { get; }

		public TextAsset(string text) { this.text = text; }
	}

	public class Material : Object
	{
		public Texture mainTexture;

		public Material()
		{
		}

		public Material(Material source)
		{
			mainTexture = source.mainTexture;
			name = source.name;
		}
	}

	/// <summary>Only a field type in src/ (MapCell loads its pictures through Resources).</summary>
	public class AssetBundle : Object
	{
	}

	/// <summary>
	/// Load(path) gives first what the host registered with Put (a prefab GameObject, ...), then files under
	/// AppContext.BaseDirectory/Resources/&lt;path&gt;.(json|png): text as TextAsset, images as Texture2D (sized from
	/// the PNG header); null when absent.
	/// </summary>
	public static class Resources
	{
		static readonly Dictionary<string, Object> put = new Dictionary<string, Object>();
		static readonly Dictionary<(string, Type), Object> loaded = new Dictionary<(string, Type), Object>();

		/// <summary>Registers a host asset; a GameObject becomes a prefab (Host.AsPrefab).</summary>
		public static void Put(string path, Object asset)
		{
			if (asset is GameObject go) Host.AsPrefab(go);
			put[path] = asset;
		}

		internal static void Clear()
		{
			put.Clear();
			loaded.Clear();
		}

		public static Object Load(string path) => Load(path, typeof(Object));

		public static Object Load(string path, Type type)
		{
			if (put.TryGetValue(path, out Object o) && o && type.IsInstanceOfType(o)) return o;
			if (loaded.TryGetValue((path, type), out o)) return o;
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			foreach (string ext in new[] { ".json", ".png" })
			{
				if (!File.Exists(file + ext)) continue;
				if (ext == ".png")
				{
					if (!type.IsAssignableFrom(typeof(Texture2D))) continue;
					o = ReadImage(file + ext);
				}
				else
				{
					if (!type.IsAssignableFrom(typeof(TextAsset))) continue;
					o = new TextAsset(File.ReadAllText(file + ext));
				}
				o.name = Path.GetFileName(path);
				return loaded[(path, type)] = o;
			}
			return null;
		}

		/// <summary>A texture of the image's size: read from a PNG's IHDR header (0x0 for anything else).</summary>
		static Texture2D ReadImage(string file)
		{
			byte[] b = new byte[24];
			using (var s = File.OpenRead(file)) s.ReadAtLeast(b, 24, false);
			bool png = b[1] == 'P' && b[2] == 'N' && b[3] == 'G';
			return png ? new Texture2D(Int(b, 16), Int(b, 20)) : new Texture2D(0, 0);
		}

		static int Int(byte[] b, int i) => b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3];
	}
}
