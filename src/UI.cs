using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The UI root in the scene: opens panels from their prefabs under its transform and keeps them
/// on a stack, the top one being the panel in front.
/// </summary>
public class UI : MonoBehaviour
{
	public static UI Instance;

	public Stack<BasePanel> panels = new Stack<BasePanel>();

	void Awake()
	{
		Instance = this;
	}

	// Panel prefabs are loaded from Resources at "UIPanel/" + the UIPanelType member's name.
	public void OpenPanel(UIPanelType type, object data)
	{
		GameObject go = Instantiate(Resources.Load("UIPanel/" + type) as GameObject);
		go.transform.SetParent(transform, false);
		panels.Push(go.GetComponent<BasePanel>());
	}

	// blur and the second flag are the real UI's backdrop options; every caller passes (true, false).
	public void ClosePanel(bool blur = true, bool keep = false)
	{
		BasePanel panel = panels.Pop();
		panel.OnExit();
		Destroy(panel.gameObject);
	}
}
