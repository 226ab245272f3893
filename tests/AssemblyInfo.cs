using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

// Tests share the engine stand-in's static state (objects, time, logs), so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class FreshManagers
{
	// Each test's Host.Reset() also drops the game's managers (Singleton<T>.Instance), as a new run would.
	[ModuleInitializer]
	internal static void Init()
	{
		var kinds = typeof(Singleton<>).Assembly.GetTypes()
			.Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(System.Type.EmptyTypes) != null)
			.Select(t => typeof(Singleton<>).MakeGenericType(t).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic))
			.ToList();
		UnityEngine.Host.OnReset += () => kinds.ForEach(f => f.SetValue(null, null));
	}
}
