/*
 * Runs the win screen that appears after a level is cleared. InitUI shows the level's labels and
 * score, logs analytics and starts the star animation. Each star's PlayStar coroutine adds a
 * particle, and the last star calls OpenNextBtn through the static panel, which reveals the
 * buttons and may show an interstitial ad. In China builds, InitUI also pays gold beans for newly
 * earned stars and runs CheckLine. CheckLine fills the fields that AutoLine and boxShow read
 * later, and a filled bar opens a box whose Spine "use" event pays its reward and advances the
 * stored box ID.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;
using Singleton;
using Spine;
using Spine.Unity;


public class WinChinaPanel : WinChinaPanelBase {
	/// <summary>
	/// Set in InitUI so that PlayStar coroutines can reach this instance and open the Next button
	/// after the last star.
	/// </summary>
	public static WinChinaPanel panel;
	public Image[] star;
	public Text best_score;
	public Text score;
	public GameObject parUI_winStar;
	/// <summary>
	/// Picks the per-star sound "ui_winStar_" plus this value and rises by one after each star, so
	/// the stars play _1, _2 and _3 in turn.
	/// </summary>
	public int iparUI_winStar = 1;
	/// <summary>
	/// Set to -188 per star when the animation starts and raised by 188 as each star plays, so it
	/// ends at 0: three stars go -564, -376, -188, 0.
	/// </summary>
	public static int WinStarX = -564;
	public Text Win_InterFace_Next;
	public Text Win_InterFace_HighScore;
	public Text Win_InterFace_Score;
	public Text Win_InterFace_Share;
	public Text Level_Interface_Level_S;
	public GameObject[] LGameStar;
	public GameObject Close_Btn, Next_Btn;
	public GameObject Share_Btn;

	public GameObject win_lightP;
	public GameObject win_light;

	public GameObject FacebookRank;

	public Image GameCenterObj;
	public Sprite WinBossImg;

	#region 领取金豆

	public Text ChinaAddText;
	public Text ChinaStarText;
	public Image ChinaImage;

	public GameObject Box;
	public GameObject OpenBox;
	/// <summary>
	/// True when the stored star total did not change, meaning this win added nothing to the box
	/// bar.
	/// </summary>
	bool bChongfu;
	int iAddStar;
	/// <summary>
	/// Current box ID from GetBoxCount, used as the key into dDataWinStartReward.
	/// </summary>
	int iGetBoxCount;
	bool bquit;
	GameObject OpenBoxObj;

	#endregion

	public override void InitUI() {
		// Assigned first, before any coroutine starts, because PlayStar uses it.
		panel = this;
		if (Share_Btn) {
			Share_Btn.SetActive(false);
		}
		Singleton<DataManager>.Instance.bHaoPin = true;
		if (Singleton<LevelManager>.Instance.levelTpye == LevelsType.TIGER ||
		    Singleton<LevelManager>.Instance.levelTpye == LevelsType.WOLF) {
			GameCenterObj.sprite = WinBossImg;
		}
		CreateWin_light();
		InitLanguageFont();
		MusicController.Music.BG_Stop();
		int iStar = Singleton<LevelManager>.Instance.iStarResult;

		// Any analytics exception is swallowed, so a logging failure cannot stop the rest of the
		// setup.
		try {
			Umeng.Analytics.Event("level_win", "Level" + DataManager.iSelectNowLv);
			Umeng.Analytics.Event("level_unlock", "Level" + (DataManager.iSelectNowLv + 1));
			Umeng.GA.FinishLevel(DataManager.iSelectNowLv + "");
			// Logged once only: the saved flag keeps later wins from sending the event again.
			if ((DataManager.iSelectNowLv >= 3) &&
			    (Singleton<DataManager>.Instance.GetDBKey("dbLogCompletedTutorialEvent", 0) == 0)) {
				FaceBookApi.Action.LogCompletedTutorialEvent(DataManager.iSelectNowLv.ToString(), true);
				Singleton<DataManager>.Instance.SaveDBKey("dbLogCompletedTutorialEvent", 1);
			}
			Umeng.Analytics.Event("star_" + iStar, "Level" + DataManager.iSelectNowLv);
		} catch (System.Exception) {
		}
		StartAnimation_WinUI(gameObject, iStar, parUI_winStar, LGameStar);
		// Hiding the stars after the animation starts still works, because that coroutine waits
		// 0.5 s before it shows the earned stars.
		LGameStar[0].SetActive(false);
		LGameStar[1].SetActive(false);
		LGameStar[2].SetActive(false);

		if (best_score) {
			int iBestScore = Singleton<DataManager>.Instance.GetDBKey("DB_LevelScore_" + Singleton<LevelManager>.Instance.iLevelIndex, 0);
			best_score.text = iBestScore + "";
		}
		if (score) {
			score.text = Singleton<LevelManager>.Instance.GetScore() + "";
		}
		if (InitGame.isChina) {
			if (Share_Btn) {
				Share_Btn.SetActive(false);
			}
		} else {
			BaseUIAnimation.action.CreateButton(Share_Btn.gameObject, true);
		}
		AdManager.action.PlatformShowInterstitial();

		Singleton<UserManager>.Instance.RewordPower();

		// RewardGBForWin runs before CheckLine. CheckLine saves the new star total, so it must run
		// once per win to measure the gain.
		if (InitGame.isChina) {
			RewardGBForWin();
			CheckLine();
		}
		CheckChallenge();
		Singleton<DataManager>.Instance.GAEventLevelStatus(2, "" + DataManager.iSelectNowLv);
		Singleton<DataManager>.Instance.GAEvent("WinUI:Win:Level_" + LevelManager.iNowMove + "_" + DataManager.iSelectNowLv);
		if (Singleton<DataManager>.Instance.isBuyStep) {
			Singleton<DataManager>.Instance.GAEvent("WinUI:W_Win_Re1_A:Level_" + DataManager.iSelectNowLv);
		} 
	}

	#region  Init Language Image&Font
	public void InitLanguageFont() {
		Singleton<DataManager>.Instance.SetLanguageFont(Win_InterFace_HighScore, Singleton<DataManager>.Instance.LanguageColor[3], Singleton<DataManager>.Instance.LanguageColor[3], 0f, "Win_InterFace_HighScore", "Public");
		Singleton<DataManager>.Instance.SetLanguageFont(Win_InterFace_Score, Singleton<DataManager>.Instance.LanguageColor[3], Singleton<DataManager>.Instance.LanguageColor[3], 0f, "Win_InterFace_Score", "Public");
		Singleton<DataManager>.Instance.SetLanguageFont(Win_InterFace_Next, Singleton<DataManager>.Instance.LanguageColor[0], Singleton<DataManager>.Instance.LanguageColor[2], 0.02f, "Win_InterFace_Next", "Public");
		Singleton<DataManager>.Instance.SetLanguageFont(Win_InterFace_Share, Singleton<DataManager>.Instance.LanguageColor[0], Singleton<DataManager>.Instance.LanguageColor[1], 0.02f, "Win_InterFace_Share", "Public");

		Singleton<DataManager>.Instance.SetLanguageFont(Level_Interface_Level_S, Singleton<DataManager>.Instance.LanguageColor[0], Singleton<DataManager>.Instance.LanguageColor[2], 0.2f, "Level_Interface_Level", "Public");
		// The localized template has "%s" replaced by the level index, so level 12 fills in as 12.
		string str = Singleton<DataManager>.Instance.dDataLanguage["Level_Interface_Level"][DataManager.Language];
		str = str.Replace("%s", Singleton<LevelManager>.Instance.iLevelIndex + "");
		Level_Interface_Level_S.text = str;
	}
	#endregion

	public void CreateWin_light() {
		StartCoroutine(IECreateWin_light());
	}

	/// <summary>
	/// Waits half a second, then spawns the light effect under win_lightP at its local origin.
	/// </summary>
	IEnumerator IECreateWin_light() {
		yield return new WaitForSeconds(0.5f);
		GameObject win_lightObj = Instantiate(win_light);
		win_lightObj.transform.SetParent(win_lightP.transform, false);
		win_lightObj.transform.localPosition = Vector3.zero;
	}

	public void RewardGBForWin() {
		// Gate on the key for the top star of this result. If that star was already claimed,
		// nothing is paid, not even lower stars.
		int iGettimes = Singleton<DataManager>.Instance.GetDBKey("DB_RewardGBForWin" + Singleton<LevelManager>.Instance.iLevelIndex + "Start_" + Singleton<LevelManager>.Instance.iStarResult, 0);
		if (iGettimes == 0 && Singleton<LevelManager>.Instance.iStarResult >= 1) {
			int NowCnGb = 0;
			// Every star level up to the result that has not been claimed yet pays 2000, and the
			// label shows the sum: x6000 with stars 1 to 3 all unclaimed. Each star is then marked
			// so it never pays again.
			for (int i = 1; i <= Singleton<LevelManager>.Instance.iStarResult; i++) {
				iGettimes = Singleton<DataManager>.Instance.GetDBKey("DB_RewardGBForWin" + Singleton<LevelManager>.Instance.iLevelIndex + "Start_" + i, 0);
				if (iGettimes == 0) {
					NowCnGb += 2000;
					Singleton<UserManager>.Instance.AddcnGb(2000);
					Singleton<DataManager>.Instance.SaveDBKey("DB_RewardGBForWin" + Singleton<LevelManager>.Instance.iLevelIndex + "Start_" + i, 1);
				}
			}
			ChinaAddText.text = "x" + NowCnGb;
			ChinaAddText.gameObject.SetActive(true);
		}
	}

	public void CheckLine() {
		// The new total is compared with the stored one. iAddStar is what this win added: all its
		// stars on a first win, only the gain on a better replay. If the total is unchanged, this
		// win added no stars, and bChongfu keeps the bar from showing a gain that was already counted.
		int iStarCount = GetNowStart();
		iAddStar = iStarCount - Singleton<DataManager>.Instance.GetDBKey("DB_LevelStar_AllCount", 0);
		if (iStarCount == Singleton<DataManager>.Instance.GetDBKey("DB_LevelStar_AllCount", 0)) {
			bChongfu = true;
		}
		Singleton<DataManager>.Instance.SaveDBKey("DB_LevelStar_AllCount", iStarCount);
		iGetBoxCount = GetBoxCount();

		// Rows are keyed by box ID. istart is the number of stars this box needs, and istartcount
		// is the star total at which its progress begins.
		int istart = int.Parse(Singleton<DataManager>.Instance.dDataWinStartReward[iGetBoxCount.ToString()]["istart"]);
		int istartcount = int.Parse(Singleton<DataManager>.Instance.dDataWinStartReward[iGetBoxCount.ToString()]["istartcount"]);
		// Worked example: istart 10, istartcount 20, total 27, 3 stars added. Progress after the
		// win is 7, so f1 is 0.7. The bar starts from 7 - 3 = 4, so f2 is 0.4. Both values are
		// capped at 1.
		int iNowCount = iStarCount - istartcount;
		float f1 = iNowCount * 100f / (istart * 100f);
		bool bpassBox = false;
		if (iNowCount >= istart) {
			bpassBox = true;
		}
		iNowCount -= iAddStar;
		if (bChongfu) {
			iNowCount += iAddStar;
		}
		float f2 = iNowCount * 100f / (istart * 100f);
		if (f2 >= 1) {
			f2 = 1;
		}
		if (f1 >= 1) {
			f1 = 1;
		}
		ChinaImage.fillAmount = f2;
		ChinaStarText.text = iNowCount + "/" + istart;
		iBoxStar = iNowCount;
		iBoxNeed = istart;
		// The arguments go in as (start, target), so inside AutoLine f1 is where the bar begins
		// and f2 is where it ends.
		StartCoroutine(AutoLine(f2, f1, bpassBox));
	}
	int iBoxStar, iBoxNeed;
	/// <summary>
	/// Raises the fill by 0.005 every 0.1 s until it reaches the target: from 0.4 to 0.7 that is 60
	/// steps, about 6 s. The fill may end a little past the target. It then shows the count after
	/// the win; in the worked example 4 + 3 gives "7/10". If the bar passed the box, the box
	/// squashes, grows and moves, and boxShow runs when the sequence completes.
	/// </summary>
	IEnumerator AutoLine(float f1,float f2 , bool bpassBox) {
		yield return new WaitForSeconds(0.1f);
		bool b = true;
		while (b) {
			if (f1 < f2) {
				f1+= 0.005f;
				ChinaImage.fillAmount = f1;
				yield return new WaitForSeconds(0.1f);
			} else {
				b = false;
				if (!bChongfu) {
					iBoxStar = iBoxStar + iAddStar;
				}
				ChinaStarText.text = iBoxStar + "/" + iBoxNeed;
			}
		}
		if (bpassBox) {
			Sequence ts = DOTween.Sequence ();
			ts.Append (Box.transform.DOScaleY (0.8f, 0.2f));
			ts.Append (Box.transform.DOScale (1.5f, 0.2f));
			ts.Join (Box.transform.DOLocalMove (new Vector3 (4, 22, 0), 0.6f)).SetEase (Ease.InSine).OnComplete (() => {
				boxShow(Box); 
			});
		}
	}

	/// <summary>
	/// Adds DB_LevelStar_1, _2 and so on, and stops at the first level with 0 stars. With 3, 2, 1
	/// and then 0, the total is 6, and any levels after a gap are not counted.
	/// </summary>
	public int GetNowStart() {
		int iSum = 0;
		for (int i = 1; i < 100000; i ++) {
			int iStarSum = Singleton<DataManager>.Instance.GetDBKey("DB_LevelStar_" + i, 0);
			if (iStarSum > 0) {
				iSum += iStarSum;
			} else {
				i = 100000;
				break;
			}
		}
		return iSum;
	}
	// 检查开放挑战赛
	private void CheckChallenge() {
		int iOpenChallenge = Singleton<DataManager>.Instance.GetDBKey("DB_ChallengeOpen", 0);
		if (iOpenChallenge == 0) {
			int iPassLevelID = Singleton<DataManager>.Instance.GetDBKey("DB_iNowPassLevelID", 0);
			if (iPassLevelID >= 25) {
				Singleton<DataManager>.Instance.SaveDBKey("DB_ChallengeOpen", 1);
				iOpenChallenge = 1;
				InitGame.Action.AddChallenge(true);
			}
		}
		if (iOpenChallenge == 1 && !Singleton<DataManager>.Instance.bOpenChallenge) {
			string strDay = Util.GetNowTime_Day();
			int isTrueTimeChallenge = Singleton<DataManager>.Instance.GetDBKey("DB_OpenChallengeUI" + strDay, 0);
			if (isTrueTimeChallenge == 0) {
				Singleton<DataManager>.Instance.SaveDBKey("DB_OpenChallengeUI" + strDay, 1);
			}
		}
	}

	/// <summary>
	/// Box IDs start at 1. A missing or zero ID is saved as 1 so that later reads and NextBoxCount
	/// start from it.
	/// </summary>
	public int GetBoxCount() {
		int iBoxcount = Singleton<DataManager>.Instance.GetDBKey("ChinaBoxID", 0);
		if (iBoxcount == 0) {
			Singleton<DataManager>.Instance.SaveDBKey("ChinaBoxID", 1);
			return 1;
		} else {
			return iBoxcount;
		}
	}

	/// <summary>
	/// Swaps the closed box for the OpenBox Spine object under Panel/bg/Down, at scale 100. It
	/// plays "add" once on track 0 and listens for its events. The bar then carries over the excess
	/// stars: progress 12 of 10, with a next box needing 15, shows "2/15".
	/// </summary>
	private void boxShow(GameObject Box) {
		Box.SetActive(false);
		bquit = true;
		OpenBoxObj = Instantiate(OpenBox);
		GameObject down = transform.FindChild("Panel/bg/Down").gameObject;
		OpenBoxObj.transform.SetParent(down.transform, false);
		OpenBoxObj.transform.localPosition = Vector3.zero;
		OpenBoxObj.transform.localScale = new Vector3(100, 100, 100);
		SkeletonAnimation skeAnimation = OpenBoxObj.GetComponent<SkeletonAnimation>();
		skeAnimation.state.SetAnimation(0, "add", false);
		skeAnimation.state.Event += state_Event;

		// The label switches to the next box's threshold, since NextBoxCount advances the ID once
		// the reward is paid, and shows the stars past this box's threshold.
		int istart = int.Parse(Singleton<DataManager>.Instance.dDataWinStartReward[(iGetBoxCount + 1).ToString()]["istart"]);
		int iNowCount = iBoxStar - iBoxNeed;
		if (iNowCount < 0) {
			iNowCount *= -1;
		}
		ChinaStarText.text = iNowCount + "/" + istart;
		float f2 = (float)iNowCount / istart;
		StartCoroutine(AutoLine2(ChinaImage.fillAmount, f2));
	}
	/// <summary>
	/// Lowers the fill by 0.05 every 0.01 s until it is at or below the target, so it may end
	/// slightly under. From 1 to 0.133 this takes about 18 steps.
	/// </summary>
	IEnumerator AutoLine2(float f1,float f2) {
		yield return new WaitForSeconds(0.1f);
		bool b = true;
		while (b) {
			if (f1 > f2) {
				f1-= 0.05f;
				ChinaImage.fillAmount = f1;
				yield return new WaitForSeconds(0.01f);
			} else {
				b = false;
			}
		}
	}

	/// <summary>
	/// Only the "use" event pays the box. Other Spine events are ignored.
	/// </summary>
	void state_Event(Spine.AnimationState state, int trackIndex, Spine.Event e) {
		if (e.Data.Name == "use") {
			RewardChinaBox();
		}
	}
	bool bRewardChinaBox;
	/// <summary>
	/// The flag makes this pay once per panel instance, even if "use" fires again. Each of reward1
	/// to reward3 holds "type|count": "3|5" grants type 3 five times, and an empty entry or "0" is
	/// skipped. Every grant is sent first, then all are shown together, and the stored box ID
	/// advances.
	/// </summary>
	public void RewardChinaBox() {
		if (bRewardChinaBox) {
			return;
		}
		bRewardChinaBox = true;
		List<int> PropidList = new List<int>();
		List<int> PropCountList = new List<int>();
		for (int i = 1; i <= 3; i++) {
			string reward = Singleton<DataManager>.Instance.dDataWinStartReward[iGetBoxCount.ToString()]["reward" + i];
			if (reward != "" && reward != "0") {
				int itype = int.Parse(reward.Split(new char[] {'|'})[0]);
				int count = int.Parse(reward.Split(new char[] {'|'})[1]);
				PayManager.pay.buyForIDSendRewardNoShow(itype, count);
				PropidList.Add(itype);
				PropCountList.Add(count);
			}
		}
		BaseUIAnimation.action.ShowProp(PropidList, PropCountList, null);
		NextBoxCount();
	}

	/// <summary>
	/// Increments the stored ID only. iGetBoxCount in this instance keeps the old value.
	/// </summary>
	public void NextBoxCount() {
		int iBoxcount = Singleton<DataManager>.Instance.GetDBKey("ChinaBoxID", 0);
		Singleton<DataManager>.Instance.SaveDBKey("ChinaBoxID", iBoxcount + 1);

	}

	/// <summary>
	/// Called by the last star's PlayStar. China builds hide Share and center Next at x 0, keeping
	/// its y and z. Other builds show Share.
	/// </summary>
	public void OpenNextBtn() {
		Next_Btn.SetActive(true);

		if (InitGame.isChina) {
			if (Share_Btn) {
				Share_Btn.SetActive(false);
			}
			Next_Btn.transform.localPosition = new Vector3(0, Next_Btn.transform.localPosition.y, Next_Btn.transform.localPosition.z);
		} else {
			if (Share_Btn) {
				Share_Btn.SetActive(true);
			}
		}
		StartCoroutine(showInterstitial());
	}


	/// <summary>
	/// Resets the loss count and last login time, and saves today as DB_PlayGame. Without the
	/// ad-free flag, winCount rises on every platform. On Google Android builds, the Java
	/// activity's showInterstitial is called only above level 23 and when winCount is a multiple of
	/// 2, or of 5 once db_BuyOneUp is set. For example, at level 30 a winCount of 4 shows the ad
	/// without the purchase but not with it.
	/// </summary>
	public IEnumerator showInterstitial() {
		yield return new WaitForSeconds(.5f);
		Singleton<DataManager>.Instance.levelLoseCount = 0;
		Singleton<DataManager>.Instance.lastLoginTime = 0;
		Singleton<DataManager>.Instance.SaveDBKey("DB_PlayGame", Util.GetNowTime_Day());
		int bADFree = Singleton<DataManager>.Instance.GetDBKey("db_ADFree", 0);
		if (bADFree == 0) {

			Singleton<DataManager>.Instance.winCount++;
			if (Application.platform == RuntimePlatform.Android) {
				if (Singleton<DataManager>.Instance.b_isGoolge) {
					bool isOK = true;
					if (DataManager.iSelectNowLv <= 23) {
						isOK = false;
					}
					int isBuy = Singleton<DataManager>.Instance.GetDBKey("db_BuyOneUp", 0);
					if (isBuy != 0) {
						if (Singleton<DataManager>.Instance.winCount % 5 != 0) {
							isOK = false;
						}
					} else {
						if (Singleton<DataManager>.Instance.winCount % 2 != 0) {
							isOK = false;
						}
					}
					if (isOK) {
						AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
						jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
						AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
						jo.Call("showInterstitial", new object[] { "success" });
					}
				}
			}
		}
	}


	public override void OnS_CloseButton() {
		Singleton<DataManager>.Instance.GAEvent("WinUI:W_Exit:Level_" + DataManager.iSelectNowLv);
		Singleton<SceneManager>.Instance.ChangeScene(EnumSceneType.LevelScene);
	}

	/// <summary>
	/// After the button animation time, it ends the level and sets the selected level back to the
	/// current index. Non-China builds at level 2 or lower go straight to the next level, so 2 goes
	/// to 3. All other cases return to the level scene.
	/// </summary>
	IEnumerator Call_NextLevel(float time) {
		yield return new WaitForSeconds(time);
		PassLevel.action.overlevelGame();
		UserManager.NowOverLevelOpenUI = 1;
		DataManager.iSelectNowLv = Singleton<LevelManager>.Instance.iLevelIndex;
		LevelManager.isNetLoadOver = false;
		if ((DataManager.iSelectNowLv <= 2) && (!InitGame.isChina)) {
			DataManager.iSelectNowLv++;
			Singleton<LevelManager>.Instance.iLevelIndex = DataManager.iSelectNowLv;
			Singleton<SceneManager>.Instance.ChangeScene(EnumSceneType.GameScene);
		} else {
			Singleton<SceneManager>.Instance.ChangeScene(EnumSceneType.LevelScene);
		}
	}

	public override void OnNextBtn() {
		Singleton<DataManager>.Instance.GAEvent("WinUI:W_NextLevel:Level_" + DataManager.iSelectNowLv);

		StartCoroutine(Call_NextLevel(DataManager.btnAnimationTime));
	}

	public void StartAnimation_WinUI(GameObject obj, int iStar, GameObject parUI_winStar, GameObject[] LGameStar) {
		StartCoroutine(_StartAnimation_WinUI(obj, iStar, parUI_winStar, LGameStar));
	}

	/// <summary>
	/// After 0.5 s, each earned star fades in over 0.7 s and scales from 5 down to 0.9, 1.1 and
	/// then 1. Each later star starts 0.8 s after the one before. With iStar 0 no star plays and
	/// Next is never opened from here.
	/// </summary>
	public IEnumerator _StartAnimation_WinUI(GameObject obj, int iStar, GameObject parUI_winStar, GameObject[] LGameStar) {
		yield return new WaitForSeconds(0.5f);
		float delay = 0;
		WinStarX = -188 * iStar;
		SoundController.Sound.playNow("ui_win");
		for (int j = 0; j < iStar; j++) {
			GameObject s = LGameStar[j];

			s.SetActive(true);
			s.GetComponent<Image>().DOFade(0, 0.7f).From().SetDelay(delay);
			s.transform.localScale = new Vector3(5, 5, 5);
			s.transform.DOScale(new Vector2(0.9f, 0.9f), 0.2f).SetEase(Ease.InOutSine).SetDelay(delay);
			s.transform.DOScale(new Vector2(1.1f, 1.1f), 0.06f).SetEase(Ease.OutSine).SetDelay(delay + 0.2f);
			s.transform.DOScale(new Vector2(1f, 1f), 0.05f).SetEase(Ease.OutSine).SetDelay(delay + 0.26f);
			StartCoroutine(PlayStar(s, parUI_winStar, LGameStar, j, iStar));
			delay += 0.8f;
		}

	}

	public IEnumerator PlayStar(GameObject obj, GameObject _parUI_winStar, GameObject[] LGameStar, int index, int iStar) {
		// The wait matches the 0.8 s stagger plus the 0.16 s it takes the star to shrink. The null
		// checks stop the coroutine if these objects were destroyed during the wait.
		yield return new WaitForSeconds(0.16f + index * 0.8f);
		if (obj == null) {
			yield break;
		}
		if (LGameStar == null) {
			yield break;
		}
		if (_parUI_winStar == null) {
			yield break;
		}
		SoundController.Sound.playNow("ui_winStar_" + iparUI_winStar);
		iparUI_winStar++;
		WinStarX += 188;
		GameObject GparUI_winStar = Instantiate(_parUI_winStar);
		GparUI_winStar.transform.SetParent(LGameStar[index].transform, false);
		// Only the last earned star opens the Next button.
		if (index == iStar - 1 && panel) {
			panel.OpenNextBtn();
		}
	}
}
