/*
 * Drives the panel system without a scene. Main puts hand-built prefabs at the Resources paths UI
 * loads from, then opens play7 through UI and invokes button onClick handlers directly. After each
 * step, Host.Run plays half a second of frames, then Show prints the panel stack, how many detail
 * fields each panel has bound and the newly logged lines. A first argument of "win" runs WinScene
 * instead.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// The host's part: builds what the scene and the panel prefabs would hold, opens play7Panel through
// UI, presses its buttons and prints what happens at each step.
static class Program
{
	/// <summary>
	/// Count of Debug.Logs entries already printed, so each Show prints only the lines logged since
	/// the previous call.
	/// </summary>
	static int logsShown;

	static void Main(string[] args)
	{
		if (args.Length > 0 && args[0] == "win") { WinScene.Run(); return; }

		UI ui = new GameObject("UI").AddComponent<UI>();
		// Prefabs: "path:codes" lists the children and components each base's SetAllMemberValue looks up.
		Resources.Put("UIPanel/play7", Prefab<play7Panel>("Image:I", "S_CloseButton/Text:T", "S_CloseButton:IB",
			"sdsdButton/Text:T", "sdsdButton:IB"));
		Resources.Put("UIPanel/BuyLives", Prefab<BuyLivesPanelBase>("bg:I", "bg/center:I", "bg/Titlebg:I", "bg/remark:TSF",
			"bg/Retryt_BUtton:IB", "bg/Retryt_BUtton/RetryText:T", "bg/Retryt_BUtton/iGold:TSF", "bg/Retryt_BUtton/iGold/Image:I",
			"bg/StarGrid:G", "bg/StarGrid/Star (3):I", "bg/StarGrid/Star (4):I", "bg/StarGrid/Star (5):I", "bg/StarGrid/Star (6):I",
			"bg/StarGrid/Star (7):I", "bg/S_CloseButton:IB", "bg/StarGrid (1):G", "bg/StarGrid (1)/Star1:I", "bg/StarGrid (1)/Star2:I",
			"bg/StarGrid (1)/Star3:I", "bg/StarGrid (1)/Star4:I", "bg/StarGrid (1)/Star5:I", "bg/LivesAsk_Button:IB",
			"bg/LivesAsk_Button/LivesAskText:TSF"));

		ui.OpenPanel(UIPanelType.play7, null);
		Host.Run(0.5f);
		Show("1. UI.OpenPanel(play7), 0.5 s of frames", ui);

		((play7Panel)ui.panels.Peek()).detail.sdsdButton_Button.onClick.Invoke();
		Host.Run(0.5f);
		Show("2. press play7's sdsd button", ui);

		((BuyLivesPanelBase)ui.panels.Peek()).detail.S_CloseButton_Button.onClick.Invoke();
		Host.Run(0.5f);
		Show("3. press BuyLives' close button", ui);
	}

	/// <summary>
	/// Builds a prefab tree from "path:codes" specs under a root named after T. Node makes or
	/// reuses each path, so shared prefixes form one branch. Each code letter adds one component: I
	/// Image, T Text, S Shadow, F ContentSizeFitter, B Button, G GridLayoutGroup; other letters add
	/// nothing. For example, "bg/remark:TSF" gives bg/remark a Text, Shadow and ContentSizeFitter.
	/// </summary>
	static GameObject Prefab<T>(params string[] spec) where T : BasePanel
	{
		var root = new GameObject(typeof(T).Name);
		foreach (string s in spec)
		{
			GameObject go = WinScene.Node(root, s.Split(':')[0]);
			foreach (char code in s.Split(':')[1])
			{
				if (code == 'I') go.AddComponent<Image>();
				if (code == 'T') go.AddComponent<Text>();
				if (code == 'S') go.AddComponent<Shadow>();
				if (code == 'F') go.AddComponent<ContentSizeFitter>();
				if (code == 'B') go.AddComponent<Button>();
				if (code == 'G') go.AddComponent<GridLayoutGroup>();
			}
		}
		root.AddComponent<T>();
		return root;
	}

	static void Show(string step, UI ui)
	{
		Console.WriteLine(step);
		Console.WriteLine("   open panels (top first): " + string.Join(", ", ui.panels.Select(p => p.GetType().Name)));
		foreach (BasePanel p in ui.panels)
		{
			// Reads each panel's public detail field by reflection and counts the fields holding a
			// UnityEngine.Object. The as cast makes != use Unity's null check, so destroyed
			// objects count as unbound.
			object detail = p.GetType().GetField("detail").GetValue(p);
			var fields = detail.GetType().GetFields();
			int bound = fields.Count(f => f.GetValue(detail) as UnityEngine.Object != null);
			Console.WriteLine("   " + p.GetType().Name + ": detail fields bound " + bound + "/" + fields.Length);
		}
		var logs = Debug.Logs.Skip(logsShown).ToList();
		logsShown = Debug.Logs.Count;
		Console.WriteLine(logs.Count == 0 ? "   log: (nothing)" : string.Join("\n", logs.Select(l => "   log: " + l)));
	}
}
