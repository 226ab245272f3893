using UnityEngine;

/// <summary>
/// A UI placed in a scene: OnAwake and OnStart run from Awake and Start; CloseUI releases it.
/// </summary>
public abstract class BaseUI : MonoBehaviour
{
	public abstract EnumUIType GetUIType();

	void Awake()
	{
		OnAwake();
	}

	void Start()
	{
		OnStart();
	}

	public virtual void OnStart()
	{
	}

	protected virtual void OnAwake()
	{
	}

	protected virtual void OnRelease()
	{
	}

	// Destroys the UI, or only hides it when isDestroy is false.
	public void CloseUI(bool isDestroy)
	{
		OnRelease();
		if (isDestroy)
		{
			Destroy(gameObject);
		}
		else
		{
			gameObject.SetActive(false);
		}
	}
}
