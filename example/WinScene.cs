using System;
using System.Linq;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

// The host's part for a won level: the game scene's objects, the WinPanel prefab as a prefab would
// hold it (the Inspector's fields set on the same tree), level 7 just won with 3 stars in the China
// build; opens WinPanel through UI, runs frames, presses Next and prints what the screen shows.
static class WinScene
{
	public static void Run()
	{
		Host.Reset();
		InitGame.isChina = true;
		new GameObject("UI").AddComponent<UI>();
		new GameObject("BaseUIAnimation").AddComponent<BaseUIAnimation>();
		new GameObject("InitGame").AddComponent<InitGame>().ChallengeBtn = new GameObject("ChallengeBtn");
		Resources.Put("UIPanel/Win", Prefab());

		// Levels 1-6 were won with 9 stars; level 7 is just won with 3 stars (as the level leaves it),
		// which reaches the first chest's 10 stars.
		for (int i = 1; i <= 6; i++)
			DataManager.Instance.SaveDBKey("DB_LevelStar_" + i, i <= 3 ? 2 : 1);
		DataManager.Instance.SaveDBKey("DB_LevelStar_AllCount", 9);
		DataManager.Instance.SaveDBKey("DB_LevelStar_7", 3);
		DataManager.Instance.SaveDBKey("DB_LevelScore_7", 9500);
		DataManager.iSelectNowLv = 7;
		LevelManager.Instance.iLevelIndex = 7;
		LevelManager.Instance.iStarResult = 3;
		LevelManager.Instance.iScore = 8800;

		UI.Instance.OpenPanel(UIPanelType.Win, null);
		WinPanel win = (WinPanel)UI.Instance.panels.Peek();
		Host.Run(0.3f);
		Show("1. UI.OpenPanel(Win), 0.3 s", win);
		Host.Run(4f);
		Show("2. 4 s later", win);
		win.detail.Next_Button_Button.onClick.Invoke();
		Host.Run(0.3f);
		Console.WriteLine("3. press Next, 0.3 s later: scene loaded: " + string.Join(", ", UnityEngine.SceneManagement.SceneManager.LoadedScenes));
		foreach (string l in Debug.Logs)
			Console.WriteLine("   log: " + l);
	}

	static void Show(string step, WinPanel w)
	{
		Console.WriteLine(step);
		Console.WriteLine("   title: " + w.Level_Interface_Level_S.text + " | " + w.Win_InterFace_Score.text + ": " + w.score.text
			+ " | " + w.Win_InterFace_HighScore.text + ": " + w.best_score.text);
		Console.WriteLine("   stars shown: " + w.LGameStar.Count(s => s.activeSelf) + " | sounds: " + string.Join(" ", SoundController.Sound.Played));
		Console.WriteLine("   Next shown: " + w.Next_Btn.activeSelf + " | coins: " + (w.ChinaAddText.gameObject.activeSelf ? w.ChinaAddText.text : "-")
			+ " (total " + DataManager.Instance.GetDBKey("DB_cnGb", 0) + ") | chest bar: " + w.ChinaStarText.text
			+ " | chest opened: " + !w.Box.activeSelf + ", props: " + string.Join(" ", Enumerable.Range(0, BaseUIAnimation.action.transform.childCount).Select(BaseUIAnimation.action.transform.GetChild).Select(t => t.name + " " + t.GetComponent<Text>().text)));
	}

	// WinPanel's prefab: Panel/bg with the title, stars, buttons, scores, centre image, light anchor and the
	// China coin label, chest bar and box; the star particle, light and Spine chest are assets it points at.
	static GameObject Prefab()
	{
		GameObject root = Host.AsPrefab(new GameObject("WinPanel"));
		GameObject bg = Node(root, "Panel/bg");
		WinPanel w = root.AddComponent<WinPanel>();
		w.Level_Interface_Level_S = Label(bg, "Titlebg/Level_Interface_Level_S");
		w.LGameStar = new[] { "star1", "star2", "star3" }.Select(n => { GameObject s = Node(bg, n); s.AddComponent<Image>(); return s; }).ToArray();
		w.Next_Btn = Btn(bg, "Next_Button");
		w.Next_Btn.SetActive(false);
		w.Win_InterFace_Next = Label(w.Next_Btn, "Win_InterFace_Next");
		Btn(bg, "S_CloseButton");
		w.Share_Btn = Btn(bg, "FShare_Button");
		w.Win_InterFace_Share = Label(w.Share_Btn, "Win_InterFace_Share");
		w.score = Label(bg, "Score");
		w.Win_InterFace_Score = Label(bg, "Win_InterFace_Score");
		w.best_score = Label(bg, "BestScore");
		w.Win_InterFace_HighScore = Label(bg, "Win_InterFace_HighScore");
		w.GameCenterObj = Node(bg, "center").AddComponent<Image>();
		w.win_lightP = Node(bg, "light");
		w.ChinaAddText = Label(bg, "Image/ChinaAddText");
		w.ChinaAddText.gameObject.SetActive(false);
		w.ChinaImage = Node(bg, "Down/line/Image").AddComponent<Image>();
		w.ChinaStarText = Label(bg, "Down/startbg/Score (1)");
		w.Box = Node(bg, "Down/box");
		w.parUI_winStar = Host.AsPrefab(new GameObject("parUI_winStar"));
		w.win_light = Host.AsPrefab(new GameObject("win_light"));
		w.OpenBox = Host.AsPrefab(new GameObject("OpenBox"));
		w.OpenBox.AddComponent<SkeletonAnimation>().AddAnimation("add", 1f, ("use", 0.6f));
		return root;
	}

	// The child at the '/' path under parent, made where missing.
	public static GameObject Node(GameObject parent, string path)
	{
		Transform t = parent.transform;
		foreach (string name in path.Split('/'))
		{
			Transform c = t.Find(name);
			if (c == null)
			{
				c = new GameObject(name).transform;
				c.SetParent(t, false);
			}
			t = c;
		}
		return t.gameObject;
	}

	static Text Label(GameObject parent, string path)
	{
		GameObject go = Node(parent, path);
		go.AddComponent<Shadow>();
		return go.AddComponent<Text>();
	}

	static GameObject Btn(GameObject parent, string path)
	{
		GameObject go = Node(parent, path);
		go.AddComponent<Image>();
		go.AddComponent<Button>();
		return go;
	}
}
