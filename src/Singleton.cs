/// <summary>
/// Game managers' shared instance: created on first use of Instance (a manager may derive from
/// Singleton of itself, so DataManager.Instance works too). The host's reset drops it, so a new
/// run starts from a fresh manager.
/// </summary>
public class Singleton<T> where T : new()
{
	static T instance;

	static Singleton()
	{
		UnityEngine.Host.OnReset += () => instance = default(T);
	}

	public static T Instance
	{
		get
		{
			if (instance == null)
				instance = new T();
			return instance;
		}
	}
}
