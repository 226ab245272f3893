using System.Linq;
using Facebook.Unity;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static WinKit;

/// <summary>
/// The win screens (WinPanel, WinChinaPanel, WinUI, WinUIChinaPanel, TipWinUI) on a level just won.
/// </summary>
public class WinTests
{
	static int DB(string key) => DataManager.Instance.GetDBKey(key, 0);

	static void NoErrors() => Assert.DoesNotContain(Debug.Logs, l => l.StartsWith("[Error]"));

	// Score, best score, title, music, life, analytics; stars 0.5 s in, 0.8 s apart; light; Next (+Share).
	[Theory]
	[InlineData(W, false)]
	[InlineData(WC, true)]
	[InlineData(WU, false)]
	public void ResultDisplay(string kind, bool china)
	{
		Scene(5, 2, 1234, china);
		DataManager.Instance.SaveDBKey("DB_LevelScore_5", 3000);
		dynamic w = Open(kind);
		Assert.Equal("3000", (string)w.best_score.text);
		Assert.Equal("1234", (string)w.score.text);
		Assert.Equal("Level 5", (string)w.Level_Interface_Level_S.text);
		Text high = w.Win_InterFace_HighScore;
		Assert.Equal("HIGH SCORE", high.text);
		Assert.Equal(DataManager.Instance.LanguageColor[3], high.color);
		Assert.Equal(DataManager.Instance.LanguageColor[3], high.GetComponent<Shadow>().effectColor);
		Assert.Null(MusicController.Music.Playing);
		Assert.Equal(6, DB("DB_Power"));
		Assert.Contains("Event level_win Level5", Umeng.Analytics.Calls);
		Assert.Contains("FinishLevel 5", Umeng.Analytics.Calls);
		Assert.Contains("Event star_2 Level5", Umeng.Analytics.Calls);
		Assert.Contains("Event GAEventLevelStatus_2 5", Umeng.Analytics.Calls);
		Assert.Contains("CompletedTutorial ContentID=5 Success=1", FB.AppEvents);
		Assert.Equal(kind != WC, FB.AppEvents.Contains("AchievedLevel Level=5"));
		Assert.Equal(new[] { "Interstitial" }, AdManager.action.Requests);
		GameObject[] stars = w.LGameStar;
		Assert.All(stars, s => Assert.False(s.activeSelf));

		Host.Run(0.5f);
		Assert.Equal(new[] { true, true, false }, stars.Select(s => s.activeSelf));
		Assert.Equal(1, ((GameObject)w.win_lightP).transform.childCount);
		Host.Run(0.2f);
		Assert.Equal(new[] { "ui_win", "ui_winStar_1" }, SoundController.Sound.Played);
		Assert.False(((GameObject)w.Next_Btn).activeSelf);
		Host.Run(0.8f);
		Assert.Equal(new[] { "ui_win", "ui_winStar_1", "ui_winStar_2" }, SoundController.Sound.Played);
		Assert.True(((GameObject)w.Next_Btn).activeSelf);
		if (!china)
			Assert.True(((GameObject)w.Share_Btn).activeSelf);
		NoErrors();
	}

	// In the China build a first 2-star win pays 2000 a star.
	[Theory]
	[InlineData(W)]
	[InlineData(WC)]
	[InlineData(WU)]
	public void ChinaCoinsForStars(string kind)
	{
		Scene(5, 2, china: true);
		dynamic w = Open(kind);
		Assert.Equal("x4000", (string)w.ChinaAddText.text);
		Assert.True(((Text)w.ChinaAddText).gameObject.activeSelf);
		Assert.Equal(4000, DB("DB_cnGb"));
		NoErrors();
	}

	// Each star tier of a level is paid once: a replay with 2 stars pays nothing (and its chest bar
	// starts at the stars it already has), a later 3-star win 2000 (and its bar rewinds by the one star gained).
	[Theory]
	[InlineData(W)]
	[InlineData(WC)]
	[InlineData(WU)]
	public void StarTiersArePaidOnce(string kind)
	{
		Scene(3, 2, china: true);
		Stars(1, 1);
		Object.Destroy(Open(kind).gameObject);
		dynamic again = Open(kind);
		Assert.False(((Text)again.ChinaAddText).gameObject.activeSelf);
		Assert.Equal(4000, DB("DB_cnGb"));
		Assert.Equal("4/10", (string)again.ChinaStarText.text);
		Object.Destroy(((MonoBehaviour)again).gameObject);
		Won(3, 3);
		DataManager.Instance.SaveDBKey("DB_LevelStar_3", 3);
		dynamic third = Open(kind);
		Assert.Equal("x2000", (string)third.ChinaAddText.text);
		Assert.Equal("4/10", (string)third.ChinaStarText.text);
		Assert.Equal(6000, DB("DB_cnGb"));
	}

	// Levels 1.. with these stars before the win (as saved by earlier wins); this win adds level n+1.
	static void Stars(params int[] stars)
	{
		for (int i = 0; i < stars.Length; i++)
			DataManager.Instance.SaveDBKey("DB_LevelStar_" + (i + 1), stars[i]);
		DataManager.Instance.SaveDBKey("DB_LevelStar_AllCount", stars.Sum());
		DataManager.Instance.SaveDBKey("DB_LevelStar_" + (stars.Length + 1), LevelManager.Instance.iStarResult);
	}

	// The bar fills from 8/10 to 10/10, the box tweens, the Spine box plays "add" and its "use" pays the row;
	// a later win opens the second box.
	[Theory]
	[InlineData(W)]
	[InlineData(WC)]
	[InlineData(WU)]
	public void ChestBarAndBox(string kind)
	{
		Scene(4, 2, china: true);
		Stars(3, 3, 2);
		dynamic w = Open(kind);
		Image bar = w.ChinaImage;
		Assert.Equal(0.8f, bar.fillAmount, 3);
		Assert.Equal("8/10", (string)w.ChinaStarText.text);
		Host.Run(4.3f);
		Assert.Equal(1f, bar.fillAmount, 2);
		Assert.Equal("10/10", (string)w.ChinaStarText.text);
		Host.Run(1f);
		Transform down = ((MonoBehaviour)w).transform.Find("Panel/bg/Down");
		Assert.False(((GameObject)w.Box).activeSelf);
		SkeletonAnimation open = down.GetChild(3).GetComponent<SkeletonAnimation>();
		Assert.Equal("add", open.state.GetCurrent(0).Animation.Name);
		Assert.Equal(0, DB("DB_PropCount_1"));
		Host.Run(0.7f);
		Assert.Equal(2, DB("DB_PropCount_1"));
		Assert.Equal(1, DB("DB_PropCount_3"));
		Assert.Equal(2, DB("ChinaBoxID"));
		Transform shown = BaseUIAnimation.action.transform;
		Assert.Equal(new[] { "Prop_1 x2", "Prop_3 x1" }, PanelKit.Children(shown).Select(t => t.name + " " + t.GetComponent<Text>().text));

		// The second box: row 2 (15 from 10), opened by a 3-star win on 23 stars, pays 2|2; 1 star carries over to row 3.
		Object.Destroy(((MonoBehaviour)w).gameObject);
		Won(9, 3);
		Stars(3, 3, 3, 3, 3, 3, 3, 2);
		dynamic second = Open(kind);
		Assert.Equal("13/15", (string)second.ChinaStarText.text);
		Host.Run(5f);
		Assert.False(((GameObject)second.Box).activeSelf);
		Assert.Equal("1/20", (string)second.ChinaStarText.text);
		Assert.Equal(2, DB("DB_PropCount_2"));
		Assert.Equal(3, DB("ChinaBoxID"));
		NoErrors();
	}

	// The box opens only when the stars since the row's start reach its istart (10): 9 do not.
	[Fact]
	public void ChestThreshold()
	{
		Scene(4, 2, china: true);
		Stars(3, 3, 1);
		dynamic w = Open(W);
		Host.Run(7f);
		Assert.True(((GameObject)w.Box).activeSelf);
		Assert.Equal(1, DB("ChinaBoxID"));
		Assert.Equal(0, DB("DB_PropCount_1"));
	}

	// WinUI pays the box once: a tap before it opens does nothing, a tap after it opened pays and
	// closes it, a later tap pays nothing.
	[Fact]
	public void ChestPaysOnce()
	{
		Scene(4, 2, china: true);
		Stars(3, 3, 2);
		MonoBehaviour w = Open(WU);
		Input.PressMouse(0);
		Host.Run(5.3f);
		Assert.Equal(0, DB("DB_PropCount_1"));
		Input.PressMouse(0);
		Host.Frame(0.02f);
		Assert.Equal(2, DB("DB_PropCount_1"));
		Assert.Equal(3, w.transform.Find("Panel/bg/Down").childCount);
		Host.Run(1f);
		Input.PressMouse(0);
		Host.Frame(0.02f);
		Assert.Equal(2, DB("DB_PropCount_1"));
		Assert.Equal(2, DB("ChinaBoxID"));
	}

	// The first win with DB_iNowPassLevelID 25 unlocks challenges and saves today's key.
	[Theory]
	[InlineData(W)]
	[InlineData(WC)]
	[InlineData(WU)]
	public void ChallengeUnlock(string kind)
	{
		Scene(25, 3, china: kind == WC);
		DataManager.Instance.SaveDBKey("DB_iNowPassLevelID", 25);
		Open(kind);
		Assert.Equal(1, DB("DB_ChallengeOpen"));
		Assert.True(InitGame.Action.ChallengeBtn.activeSelf);
		Assert.Equal(1, DB("DB_OpenChallengeUI" + Util.GetNowTime_Day()));
	}

	[Theory]
	[InlineData(24, 0, false, 0, 0)]
	[InlineData(30, 1, false, 1, 1)]
	[InlineData(25, 0, true, 1, 0)]
	public void ChallengeRules(int passed, int wasOpen, bool bOpenChallenge, int open, int dayKey)
	{
		Scene(25, 3);
		DataManager.Instance.SaveDBKey("DB_iNowPassLevelID", passed);
		DataManager.Instance.SaveDBKey("DB_ChallengeOpen", wasOpen);
		DataManager.Instance.bOpenChallenge = bOpenChallenge;
		Open(W);
		Assert.Equal(open, DB("DB_ChallengeOpen"));
		Assert.Equal(open == 1 && wasOpen == 0, InitGame.Action.ChallengeBtn.activeSelf);
		Assert.Equal(dayKey, DB("DB_OpenChallengeUI" + Util.GetNowTime_Day()));
	}

	// 0.5 s after Next shows, the loss count and login time clear, DB_PlayGame is today, and
	// the 2nd counted win past level 23 asks the activity for an interstitial.
	[Theory]
	[InlineData(W)]
	[InlineData(WC)]
	[InlineData(WU)]
	public void AfterNextShows(string kind)
	{
		Scene(24, 1, china: kind == WC);
		DataManager dm = DataManager.Instance;
		dm.levelLoseCount = 3;
		dm.lastLoginTime = 99;
		dm.winCount = 1;
		Open(kind);
		Host.Run(1f);
		Assert.Equal(1, dm.winCount);
		Host.Run(0.2f);
		Assert.Equal(0, dm.levelLoseCount);
		Assert.Equal(0, dm.lastLoginTime);
		Assert.Equal(Util.GetNowTime_Day(), PlayerPrefs.GetString("DB_PlayGame", ""));
		Assert.Equal(2, dm.winCount);
		Assert.Contains(AndroidJavaObject.Calls, c => c.Contains("showInterstitial"));
	}

	// Interstitials on Android with b_isGoolge past level 23, every 2nd win (5th with
	// db_BuyOneUp); ad-free wins are not counted.
	[Theory]
	[InlineData(23, 1, 0, 0, true, false, 2)]
	[InlineData(24, 0, 0, 0, true, false, 1)]
	[InlineData(24, 3, 1, 0, true, false, 4)]
	[InlineData(24, 4, 1, 0, true, true, 5)]
	[InlineData(24, 1, 0, 1, true, false, 1)]
	[InlineData(24, 1, 0, 0, false, false, 2)]
	public void InterstitialCadence(int level, int wins, int buyOneUp, int adFree, bool google, bool ad, int winsAfter)
	{
		Scene(level, 1);
		DataManager.Instance.winCount = wins;
		DataManager.Instance.b_isGoolge = google;
		DataManager.Instance.SaveDBKey("db_BuyOneUp", buyOneUp);
		DataManager.Instance.SaveDBKey("db_ADFree", adFree);
		Open(W);
		Host.Run(1.3f);
		Assert.Equal(ad, AndroidJavaObject.Calls.Any(c => c.Contains("showInterstitial")));
		Assert.Equal(winsAfter, DataManager.Instance.winCount);
	}

	// Next ends the level after the press animation and goes back to the level map; outside
	// the China build levels 1 and 2 go straight on to the next level.
	[Theory]
	[InlineData(W, 3, false, "LevelScene", 3)]
	[InlineData(WC, 5, true, "LevelScene", 5)]
	[InlineData(WU, 5, false, "LevelScene", 5)]
	[InlineData(W, 2, false, "GameScene", 3)]
	[InlineData(WC, 1, false, "GameScene", 2)]
	[InlineData(W, 2, true, "LevelScene", 2)]
	public void NextEndsTheLevel(string kind, int level, bool china, string scene, int next)
	{
		Scene(level, 1, china: china);
		MonoBehaviour w = Open(kind);
		Host.Run(0.7f);
		Press(w, "next");
		Host.Frame(0.02f);
		Assert.Empty(UnityEngine.SceneManagement.SceneManager.LoadedScenes);
		Host.Run(DataManager.btnAnimationTime);
		Assert.Equal(new[] { scene }, UnityEngine.SceneManagement.SceneManager.LoadedScenes);
		Assert.False(PassLevel.isWinFlag);
		Assert.Equal(1, UserManager.NowOverLevelOpenUI);
		Assert.Equal(next, LevelManager.Instance.iLevelIndex);
		Assert.Equal(next, DataManager.iSelectNowLv);
	}

	// Close goes to the level map (WinPanel through UI.ClosePanel and its OnExit).
	[Theory]
	[InlineData(W)]
	[InlineData(WC)]
	[InlineData(WU)]
	public void CloseGoesToLevelMap(string kind)
	{
		Scene(5, 1, china: kind == WC);
		MonoBehaviour w = Open(kind);
		Press(w, "close");
		Host.Run(0.3f);
		Assert.Equal(new[] { "LevelScene" }, UnityEngine.SceneManagement.SceneManager.LoadedScenes);
		Assert.Contains("Event GAEvent WinUI:W_Exit:Level_5", Umeng.Analytics.Calls);
		if (kind == W)
			Assert.True(w == null && UI.Instance.panels.Count == 0);
	}

	// WinUI ignores presses while BaseUIAnimation.ClickButton plays a press (DataManager.bClick false).
	[Fact]
	public void WinUIIgnoresPressesDuringAPress()
	{
		Scene(1, 1);
		MonoBehaviour w = Open(WU);
		Press(w, "next");
		Assert.False(DataManager.bClick);
		Press(w, "close");
		Host.Run(0.5f);
		Assert.Equal(new[] { "GameScene" }, UnityEngine.SceneManagement.SceneManager.LoadedScenes);
		Assert.True(DataManager.bClick);
	}

	// Share feeds the store link and icon (Google Play or iOS), the level and the stars.
	[Theory]
	[InlineData(W, true)]
	[InlineData(W, false)]
	[InlineData(WU, true)]
	public void ShareFeedsLevelAndStars(string kind, bool google)
	{
		Scene(5, 2);
		DataManager.Instance.b_isGoolge = google;
		FB.NextShareResult = new ShareResult { PostId = "1" };
		MonoBehaviour w = Open(kind);
		Host.Run(1.5f);
		Press(w, "share");
		FeedShareCall s = Assert.Single(FB.Shares);
		Assert.Equal(new System.Uri(google ? DataManager.GoogleAppLink : DataManager.IosAppLink), s.Link);
		Assert.Equal(new System.Uri(google ? DataManager.GoogleAppIcon : DataManager.IosAppIcon), s.Picture);
		Assert.Equal("Level 5", s.LinkName);
		Assert.Equal("I Earn 2Stars in 5,Come and play with me!", s.LinkDescription);
		NoErrors();
	}

	// TipWinUI plays the win music and its Spine intro, drops the candy effects, then closes.
	[Fact]
	public void TipWinIntro()
	{
		Scene(5, 3);
		TipWinUI tip = TipWin();
		Host.Frame(0.02f);
		Assert.Equal("BG_Win", MusicController.Music.Playing);
		Assert.Equal("YOU WIN!", tip.YOUWIN.text);
		Canvas canvas = tip.GetComponent<Canvas>();
		Assert.Equal(RenderMode.ScreenSpaceCamera, canvas.renderMode);
		Assert.Same(GameLogic.action.mainCameraS.GetComponent<Camera>(), canvas.worldCamera);
		Assert.False(tip.TipWinAn.activeSelf);
		Host.Run(0.5f);
		Assert.True(tip.TipWinAn.activeSelf);
		Assert.Equal(0, tip.TipWinAn.transform.Find("root/candy1").childCount);
		Host.Run(0.36f);
		Assert.Equal(1, tip.TipWinAn.transform.Find("root/candy1").childCount);
		Assert.Equal(1, tip.TipWinAn.transform.Find("root/candy2").childCount);
		Assert.Contains("cheer_a", SoundController.Sound.Played);
		Assert.False(LevelManager.Instance.isPlayTipWinUI);
		Host.Run(0.6f);
		Assert.True(LevelManager.Instance.isPlayTipWinUI);
		Assert.False(tip.gameObject.activeSelf);
		NoErrors();
	}

	// WinUIChinaPanel registers itself as the open panel.
	[Fact]
	public void WinUIChinaPanelRegisters()
	{
		Scene(5, 3);
		PanelKit.PutPrefab(UIPanelType.WinUIChina);
		UI.Instance.OpenPanel(UIPanelType.WinUIChina, null);
		Host.Frame(0.02f);
		WinUIChinaPanel p = WinUIChinaPanel.panel;
		Assert.Same(UI.Instance.panels.Peek(), p);
	}
}
