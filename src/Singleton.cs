/// <summary>
/// Game managers' shared instance: created on first use of Instance (a manager may derive from
/// Singleton of itself, so DataManager.Instance works too).
/// </summary>
public class Singleton<T> where T : new()
{
	static T instance;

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
