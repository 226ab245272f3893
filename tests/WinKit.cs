using System;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Host's part for the win-screen tests: the game scene around a won level and the win screens as
/// their prefab or scene object would hold them (the Inspector's fields set on the same tree).
/// </summary>
static class WinKit
{
	public const string W = "Win", WC = "WinChina", WU = "WinUI";

	// A fresh game scene (UI root, BaseUIAnimation, InitGame with the challenge entry, GameLogic with
	// its camera) on level `level` just won with `stars` and `score`.
	public static void Scene(int level, int stars, int score = 1234, bool china = false)
	{
		Host.Reset();
		DataManager.iSelectNowLv = level;
		DataManager.bClick = true;
		InitGame.isChina = china;
		PassLevel.isWinFlag = true;
		PassLevel.action = new PassLevel();
		UserManager.NowOverLevelOpenUI = 0;
		MusicController.Music = new MusicController { Playing = "BG_Game" };
		SoundController.Sound = new SoundController();
		AdManager.action = new AdManager();
		new GameObject("UI").AddComponent<UI>();
		new GameObject("BaseUIAnimation").AddComponent<BaseUIAnimation>();
		InitGame init = new GameObject("InitGame").AddComponent<InitGame>();
		init.ChallengeBtn = new GameObject("ChallengeBtn");
		init.ChallengeBtn.SetActive(false);
		GameObject cam = new GameObject("Main Camera");
		cam.AddComponent<Camera>();
		new GameObject("GameLogic").AddComponent<GameLogic>().mainCameraS = cam;
		Won(level, stars, score);
	}

	public static void Won(int level, int stars, int score = 1234)
	{
		LevelManager.Instance.iLevelIndex = level;
		LevelManager.Instance.iStarResult = stars;
		LevelManager.Instance.iScore = score;
	}

	// Opens a win screen as the game does (panels through UI from their prefab, WinUI as a scene
	// object) and runs its first frame.
	public static MonoBehaviour Open(string kind)
	{
		MonoBehaviour screen;
		if (kind == WU)
		{
			screen = Build(typeof(WinUI), "Next_Btn", "Close_Btn");
			WinUI w = (WinUI)screen;
			w.Next_Btn.GetComponent<Button>().onClick.AddListener(w.NextLevel);
			w.Close_Btn.GetComponent<Button>().onClick.AddListener(w.Quit);
			w.Share_Btn.GetComponent<Button>().onClick.AddListener(w.FaceBookShare);
		}
		else
		{
			bool win = kind == W;
			MonoBehaviour prefab = Build(win ? typeof(WinPanel) : typeof(WinChinaPanel), win ? "Next_Button" : "NextBtn", "S_CloseButton", true);
			Resources.Put("UIPanel/" + kind, prefab.gameObject);
			UI.Instance.OpenPanel(kind == W ? UIPanelType.Win : UIPanelType.WinChina, null);
			screen = UI.Instance.panels.Peek();
		}
		Host.Frame(0.02f);
		return screen;
	}

	public static void Press(MonoBehaviour screen, string button)
	{
		string name = button == "close" ? (screen is WinUI ? "Close_Btn" : "S_CloseButton")
			: button == "share" ? "FShare_Button" : screen is WinUI ? "Next_Btn" : screen is WinPanel ? "Next_Button" : "NextBtn";
		screen.transform.Find("Panel/bg/" + name).GetComponent<Button>().onClick.Invoke();
	}

	static MonoBehaviour Build(Type cls, string next, string close, bool prefab = false)
	{
		GameObject root = new GameObject(cls.Name);
		if (prefab)
			Host.AsPrefab(root);
		GameObject Node(string path, params Type[] comps)
		{
			GameObject go = PanelKit.Node(root, path);
			foreach (Type c in comps)
				go.AddComponent(c);
			return go;
		}
		Type[] text = { typeof(Text), typeof(Shadow) }, button = { typeof(Image), typeof(Button) };
		MonoBehaviour s = (MonoBehaviour)root.AddComponent(cls);
		void Set(string field, object value) => cls.GetField(field)?.SetValue(s, value);
		Set("Level_Interface_Level_S", Node("Panel/bg/Titlebg/Level_Interface_Level_S", text).GetComponent<Text>());
		Set("LGameStar", new[] { Node("Panel/bg/star1", typeof(Image)), Node("Panel/bg/star2", typeof(Image)), Node("Panel/bg/star3", typeof(Image)) });
		GameObject nextBtn = Node("Panel/bg/" + next, button);
		nextBtn.SetActive(false);
		Set("Next_Btn", nextBtn);
		Set("Win_InterFace_Next", Node("Panel/bg/" + next + "/Win_InterFace_Next", text).GetComponent<Text>());
		Set("Close_Btn", Node("Panel/bg/" + close, button));
		Set("Share_Btn", Node("Panel/bg/FShare_Button", button));
		Set("Win_InterFace_Share", Node("Panel/bg/FShare_Button/Win_InterFace_Share", text).GetComponent<Text>());
		Set("score", Node("Panel/bg/Score", text).GetComponent<Text>());
		Set("Win_InterFace_Score", Node("Panel/bg/Win_InterFace_Score", text).GetComponent<Text>());
		Set("best_score", Node("Panel/bg/BestScore", text).GetComponent<Text>());
		Set("Win_InterFace_HighScore", Node("Panel/bg/Win_InterFace_HighScore", text).GetComponent<Text>());
		Set("GameCenterObj", Node("Panel/bg/center", typeof(Image)).GetComponent<Image>());
		Set("win_lightP", Node("Panel/bg/light"));
		GameObject add = Node("Panel/bg/Image/ChinaAddText", text);
		add.SetActive(false);
		Set("ChinaAddText", add.GetComponent<Text>());
		Set("ChinaImage", Node("Panel/bg/Down/line/Image", typeof(Image)).GetComponent<Image>());
		Set("ChinaStarText", Node("Panel/bg/Down/startbg/Score (1)", text).GetComponent<Text>());
		Set("Box", Node("Panel/bg/Down/box", typeof(Image)));
		// The assets the prefab points at: the star particle, the win light and the Spine chest.
		Set("parUI_winStar", Host.AsPrefab(new GameObject("parUI_winStar")));
		Set("win_light", Host.AsPrefab(new GameObject("win_light")));
		GameObject box = Host.AsPrefab(new GameObject("OpenBox"));
		box.AddComponent<SkeletonAnimation>().AddAnimation("add", 1f, ("use", 0.6f));
		Set("OpenBox", box);
		return s;
	}

	// TipWinUI as the game scene holds it: its canvas, the YOUWIN text and the Spine intro whose bone
	// followers root/candy1 and root/candy2 take the candy effect.
	public static TipWinUI TipWin()
	{
		GameObject go = new GameObject("TipWinUI");
		go.AddComponent<Canvas>();
		TipWinUI tip = go.AddComponent<TipWinUI>();
		tip.YOUWIN = new GameObject("YOUWIN").AddComponent<Text>();
		tip.YOUWIN.transform.SetParent(go.transform, false);
		tip.TipWinAn = new GameObject("TipWinAn");
		tip.TipWinAn.transform.SetParent(go.transform, false);
		tip.TipWinAn.AddComponent<SkeletonAnimation>().AddAnimation("add", 1.2f, ("FXcandy_show", 0.3f));
		GameObject root = new GameObject("root");
		root.transform.SetParent(tip.TipWinAn.transform, false);
		foreach (string c in new[] { "candy1", "candy2" })
		{
			GameObject bone = new GameObject(c);
			bone.AddComponent<BoneFollower>();
			bone.transform.SetParent(root.transform, false);
		}
		tip.FXcandy = Host.AsPrefab(new GameObject("FXcandy"));
		return tip;
	}
}
