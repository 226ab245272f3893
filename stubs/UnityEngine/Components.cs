// Stand-in for Unity's built-in components src/ touches (UnityEngine.Canvas, Camera, Renderer, ParticleSystemRenderer, AudioSource): plain state.
using System;

namespace UnityEngine
{
	public enum RenderMode
	{
		ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace
	}

	public class Canvas : Behaviour
	{
		public RenderMode renderMode;
		public Camera worldCamera;
		public int sortingOrder;
		public bool overrideSorting;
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

	/// <summary>Plays nothing: records the clip and whether it is playing.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop, mute;
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void PlayOneShot(AudioClip clip)
		{
		}
	}
}
