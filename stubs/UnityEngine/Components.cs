// Stand-in for Unity's built-in components src/ touches (UnityEngine.Canvas, Camera, Renderer, ParticleSystemRenderer): plain state.
using System;

namespace UnityEngine
{
	public enum RenderMode
	{
		ScreenSpaceCamera
	}

	public class Canvas : Behaviour
	{
		public RenderMode renderMode;
		public Camera worldCamera;
		public int sortingOrder;
	}

	public class Camera : Behaviour
	{
	}

	/// <summary>material gives the renderer its own copy of sharedMaterial on first use, as Unity does.</summary>
	public class Renderer : Component
	{
		public int sortingOrder;
		public Material sharedMaterial;
		[NonSerialized] bool ownMaterial;

		public Material material
		{
			get
			{
				if (!ownMaterial)
				{
					sharedMaterial = sharedMaterial == null ? new Material() : new Material(sharedMaterial);
					ownMaterial = true;
				}
				return sharedMaterial;
			}
			set
			{
				sharedMaterial = value;
				ownMaterial = true;
			}
		}
	}

	public class ParticleSystemRenderer : Renderer
	{
	}
}
