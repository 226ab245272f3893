using UnityEngine;

/// <summary>
/// Root of every panel that UI opens from a prefab and keeps on its stack.
/// </summary>
public class BasePanel : MonoBehaviour
{
	// Called by UI.ClosePanel just before the panel's object is destroyed.
	public virtual void OnExit()
	{
	}
}
