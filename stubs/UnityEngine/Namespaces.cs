// Stand-in for Unity's UnityEngine.SceneManagement (SceneManager records each loaded scene), UnityEngine.Events
// (UnityEvent, UnityAction) and the namespaces src/ only names in `using` lines (EventSystems, SocialPlatforms).
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>The name of each scene loaded.</summary>
		public static readonly List<string> LoadedScenes = new List<string>();

		public static void LoadScene(string sceneName) => LoadedScenes.Add(sceneName);
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	/// <summary>Listeners added at run time; Instantiate does not copy them (as in Unity).</summary>
	[Serializable]
	public class UnityEvent
	{
		[NonSerialized] readonly List<UnityAction> calls = new List<UnityAction>();

		public void AddListener(UnityAction call) => calls.Add(call);

		public void Invoke()
		{
			foreach (UnityAction call in calls.ToArray()) call();
		}
	}
}

namespace UnityEngine.EventSystems
{
	internal class NamespaceMarker
	{
	}
}

namespace UnityEngine.SocialPlatforms
{
	internal class NamespaceMarker
	{
	}
}
