/*
 * Runs the level-complete screen. OnStart sets up fonts, scores, stars and buttons, logs
 * analytics, requests an interstitial and grants power. In China mode it also pays one-time coins
 * per star and fills a star-box progress bar. CheckLine works out the bar's start and end values
 * from saved star totals, and AutoLine animates between them. When the box threshold is reached,
 * boxShow plays an opening animation; its "use" event or a tap pays the box once and advances the
 * saved box index. The buttons wait for the click animation, then change scene or share, and
 * OpenNextBtn starts a counter that can show an Android interstitial.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;
using DG.Tweening;
using Spine.Unity;
using UnityEngine.UI;
using Facebook.Unity;

public class WinUI : BaseUI
{
	public static WinUI action;
	
	public Image[] star;
	
	public Text best_score;
	public Text score;

	public GameObject parUI_winStar;

	public Text Win_InterFace_Next;
	public Text Win_InterFace_HighScore;
	public Text Win_InterFace_Score;
	public Text Win_InterFace_Share;
	public Text Level_Interface_Level_S;

	public GameObject[] LGameStar;
	public GameObject Close_Btn;
	public GameObject Next_Btn;
	public GameObject Share_Btn;

	public GameObject win_lightP;
	public GameObject win_light;

	public GameObject FacebookRank;
	public Image GameCenterObj;
	public Sprite WinBossImg;

	public Text ChinaAddText;
	public Text ChinaStarText;
	public Image ChinaImage;
	public GameObject Box;
	public GameObject OpenBox;

	/// <summary>
	/// Set by CheckLine when the all-level star total did not change, meaning the win added no new
	/// stars.
	/// </summary>
	bool bChongfu = false;
	/// <summary>
	/// Stars this win added to the saved all-level total.
	/// </summary>
	int iAddStar = 0;
	/// <summary>
	/// Row key into dDataWinStartReward for the box currently being filled, taken from the saved
	/// ChinaBoxID.
	/// </summary>
	int iGetBoxCount = 0;
	/// <summary>
	/// Box progress and threshold as shown in ChinaStarText; AutoLine and boxShow update them.
	/// </summary>
	int iBoxStar = 0;
	int iBoxNeed = 0;
	GameObject OpenBoxObj;
	/// <summary>
	/// Guards RewardChinaBox, because both the "use" event and a tap can call it.
	/// </summary>
	bool bRewardChinaBox = false;
	/// <summary>
	/// Set once the open-box animation exists; before that, taps do nothing.
	/// </summary>
	bool bquit = false;
	public override EnumUIType GetUIType()
	{
		return EnumUIType.WinUI;
	}
	
	public override void OnStart()
	{

		action=this;

		// Share starts hidden; OpenNextBtn shows it later outside China mode.
		if (Share_Btn) {
			Share_Btn.SetActive(false);
		}

		Singleton<DataManager>.Instance.bHaoPin = true;

		// TIGER and WOLF levels swap the centre image to WinBossImg.
		if (Singleton<LevelManager>.Instance.levelTpye == LevelsType.TIGER ||
		    Singleton<LevelManager>.Instance.levelTpye == LevelsType.WOLF) {
			GameCenterObj.sprite = WinBossImg;
		}

		CreateWin_light ();
		InitLanguageFont ();
		MusicController.Music.BG_Stop ();

		int Star = Singleton<LevelManager>.Instance.iStarResult;

		// Analytics calls are wrapped so that an exception from any of them does not stop the rest
		// of OnStart.
		try{
			Umeng.Analytics.Event("level_win","Level"+ DataManager.iSelectNowLv);
			Umeng.Analytics.Event("level_unlock","Level" + (DataManager.iSelectNowLv+1));
			Umeng.GA.FinishLevel(DataManager.iSelectNowLv +string.Empty);
			FaceBookApi.Action.LogAchievedLevelEvent(DataManager.iSelectNowLv.ToString());
			// The tutorial-completed event is logged only once, on the first win at level 3 or
			// later, because the saved flag blocks repeats.
			if(DataManager.iSelectNowLv >= 3 && Singleton<DataManager>.Instance.GetDBKey("dbLogCompletedTutorialEvent",0) == 0)
			{
				FaceBookApi.Action.LogCompletedTutorialEvent(DataManager.iSelectNowLv.ToString(), true);
				Singleton<DataManager>.Instance.SaveDBKey("dbLogCompletedTutorialEvent",1);
			}
			Umeng.Analytics.Event("star_"+Star,"Level"+ DataManager.iSelectNowLv);
		}
		catch(System.Exception)
		{
			
		}
		//==========星星
		BaseUIAnimation.action.StartAnimation_WinUI (gameObject,
		                                             Star,
		                                             parUI_winStar,
		                                             LGameStar);
		LGameStar [0].SetActive (false);
		LGameStar [1].SetActive (false);
		LGameStar [2].SetActive (false);
		//=========成绩
		
		if(best_score) 
		{
			// The best score is read from DB_LevelScore_ plus the level index, and is 0 when
			// nothing is saved.
			int iBestScore=Singleton<DataManager>.Instance.GetDBKey("DB_LevelScore_"+Singleton<LevelManager>.Instance.iLevelIndex,0);
			best_score.text=iBestScore.ToString();
		}
		if(score) 
		{
			score.text=Singleton<LevelManager>.Instance.GetScore()+string.Empty;
		}
		BaseUIAnimation.action.CreateButton (Next_Btn.gameObject, true);
		
		// Outside China mode Share gets the same button setup as Next.
		if (InitGame.isChina) {
			if (Share_Btn) {
				Share_Btn.SetActive(false);
			}
		} else {
			BaseUIAnimation.action.CreateButton (Share_Btn.gameObject, true);
		}

		AdManager.action.PlatformShowInterstitial ();

		Singleton<UserManager>.Instance.RewordPower ();

		// Coins come before CheckLine. CheckLine reads the saved star totals.
		if (InitGame.isChina) {
			RewardGBForWin();
			CheckLine();
		}

		CheckChallenge ();

		Singleton<DataManager>.Instance.GAEventLevelStatus (2, string.Empty + DataManager.iSelectNowLv);
		Singleton<DataManager>.Instance.GAEvent ("WinUI:Win:Level_" + LevelManager.iNowMove + "_" + DataManager.iSelectNowLv);
		// This extra event is logged only on wins where steps were bought.
		if (Singleton<DataManager>.Instance.isBuyStep) {
			Singleton<DataManager>.Instance.GAEvent ("WinUI:W_Win_Re1_A:Level_" + DataManager.iSelectNowLv);
		}
	}

	/// <summary>
	/// Enables challenge mode once the saved passed level ID reaches 25, and saves DB_ChallengeOpen
	/// so this happens once. After that, while bOpenChallenge is false, each win marks today's
	/// DB_OpenChallengeUI key as 1.
	/// </summary>
	void CheckChallenge()
	{
		int DB_ChallengeOpen = Singleton<DataManager> .Instance.GetDBKey ("DB_ChallengeOpen",0);
		if (DB_ChallengeOpen == 0) {
			int id = Singleton<DataManager> .Instance.GetDBKey ("DB_iNowPassLevelID",0);
			if (id >= 25) {
				Singleton<DataManager> .Instance.SaveDBKey ("DB_ChallengeOpen",1);
				DB_ChallengeOpen = 1;
				InitGame.Action.AddChallenge(true);
			}
		}
		
		if (DB_ChallengeOpen == 1 && !Singleton<DataManager> .Instance.bOpenChallenge) {
			string NowTime = Util.GetNowTime_Day ();
			int DB_OpenChallengeUI = Singleton<DataManager> .Instance.GetDBKey ("DB_OpenChallengeUI"+NowTime, 0);
			if (DB_OpenChallengeUI==0) {
				Singleton<DataManager> .Instance.SaveDBKey ("DB_OpenChallengeUI"+NowTime, 1);
			}
		}
	}
	
	/// <summary>
	/// Fills the meter for the current box. Example: istart 10 (stars the box needs), istartcount
	/// 20, total 27 and 3 stars this win added. That gives count 7 and target 0.7, and the bar
	/// starts at 4, i.e. 0.4. On a replay with no new stars it starts at 0.7, so nothing animates.
	/// </summary>
	public void CheckLine()
	{
		// all is the sum of the saved per-level stars. DB_LevelStar_AllCount still holds the total
		// from the previous call until it is overwritten below.
		int all = GetNowStart ();
		// All this win's stars on a first win, only the gain on a better replay.
		iAddStar = all - Singleton<DataManager> .Instance.GetDBKey ("DB_LevelStar_AllCount",0);
		if (all == Singleton<DataManager> .Instance.GetDBKey ("DB_LevelStar_AllCount",0)) {
			bChongfu = true;
		}
		Singleton<DataManager> .Instance.SaveDBKey ("DB_LevelStar_AllCount",all);
		
		iGetBoxCount = GetBoxCount ();
		// Both values come from the current box's row. istart is the number of stars the box
		// needs, and istartcount is the total at which this box begins.
		int istart = int.Parse (Singleton<DataManager> .Instance.dDataWinStartReward [iGetBoxCount+"" ] ["istart"]);
		int istartcount = int.Parse (Singleton<DataManager> .Instance.dDataWinStartReward [iGetBoxCount+"" ] ["istartcount"]);

		int count = all - istartcount;
		// The factors of 100 cancel, so this is count divided by istart as a float; for example 7
		// of 10 gives 0.7.
		float start = (count * 100f) / (istart * 100f);
		bool bpassBox = false;
		// Reaching the threshold makes AutoLine play the box animation once the bar stops.
		if (count >= istart) {
			bpassBox = true;
		}

		// Drops the stars this win added to get the starting value. When bChongfu is set they are
		// added back, because the total did not grow.
		count = count - iAddStar;
		if (bChongfu) {
			count = count + iAddStar;
		}

		float start2 = (count * 100f) / (istart * 100f);
		// The bar is capped at full; for example 12 of 10 would be 1.2 and becomes 1.
		if (start2 >= 1) {
			start2 = 1;
		}
		if (start >= 1) {
			start = 1;
		}
		
		ChinaImage.fillAmount = start2;
		ChinaStarText.text = count + "/" + istart;

		// iBoxStar holds the pre-win count. AutoLine adds the stars this win added to it once the
		// bar stops.
		iBoxStar = count;
		iBoxNeed = istart;

		StartCoroutine (AutoLine (start2,start,bpassBox));
	}

	/// <summary>
	/// Raises the fill by 0.005 every 0.1 s until it reaches f2, so going from 0.4 to 0.7 takes
	/// about 60 steps, or about 6 s. When it stops, the text switches to the post-win count. If the
	/// threshold was passed, the box is squashed, enlarged and moved, and boxShow runs at the end.
	/// </summary>
	IEnumerator AutoLine(float f1,float f2,bool bpassBox)
	{
		yield return new WaitForSeconds (0.1f);
		bool b = true;
		while (b) {
			if (f1 < f2) {
				f1 = f1 + 0.005f;
				ChinaImage.fillAmount = f1;
				yield return new WaitForSeconds (0.1f);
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
			// Join runs the 0.6 s move alongside the enlarge step, so the sequence lasts about 0.8
			// s before OnComplete.
			ts.Append (Box.transform.DOScaleY (0.8f, 0.2f)).Append (Box.transform.DOScale (1.5f, 0.2f)).Join (Box.transform.DOLocalMove (new Vector3 (4, 22, 0), 0.6f, false)).SetEase (Ease.InSine).OnComplete (() =>
			{
				boxShow (Box);
			});

		}
	}

	/// <summary>
	/// Replaces the closed box with the OpenBox prefab under Panel/bg/Down, plays its "add"
	/// animation and listens for "use". iGetBoxCount is left unchanged, so RewardChinaBox still
	/// pays this box's row. The counter, however, already shows progress toward the next row's
	/// threshold.
	/// </summary>
	void boxShow(GameObject Box)
	{
		Box.SetActive (false);
		bquit = true;
		OpenBoxObj = Instantiate (OpenBox);
		var go = transform.FindChild("Panel/bg/Down").gameObject;
		OpenBoxObj.transform.SetParent (go.transform,false);
		OpenBoxObj.transform.localPosition = Vector3.zero;
		OpenBoxObj.transform.localScale = new Vector3(100,100,100);
		SkeletonAnimation skelet = OpenBoxObj.GetComponent<SkeletonAnimation>();
		skelet.state.SetAnimation(0,"add",false);
		skelet.state.Event += state_Event;

		int istart = int.Parse (Singleton<DataManager> .Instance.dDataWinStartReward [(iGetBoxCount+1)+"" ] ["istart"]);
		
		// The stars past this box's threshold carry over: with iBoxNeed 10 and iBoxStar 12 the
		// next box starts at 2. A negative result is made positive.
		int count = iBoxStar - iBoxNeed;
		if (count < 0) {
			count = count * -1;
		}
		ChinaStarText.text = count + "/" + istart;
		float start = (count * 100f) / (istart * 100f);

		// The bar drains from its current fill down to the next box's start.
		StartCoroutine (AutoLine2 (ChinaImage.fillAmount, start));
		
	}

	/// <summary>
	/// Lowers the fill by 0.05 every 0.01 s until it is at or below f2; for example, going from 1
	/// to 0.2 takes about 16 steps.
	/// </summary>
	IEnumerator AutoLine2(float f1,float f2)
	{
		yield return new WaitForSeconds (0.1f);
		bool b = true;
		while (b) {
			if (f1 > f2) {
				f1 = f1 - 0.05f;
				ChinaImage.fillAmount = f1;
				yield return new WaitForSeconds (0.01f);
			} else {
				b = false;
			}
		}
	}

	private void state_Event(Spine.AnimationState state, int trackIndex, Spine.Event e)
	{
		if (e.Data.Name == "use") {
			RewardChinaBox();
		}
	}

	/// <summary>
	/// After the open animation exists, each tap calls RewardChinaBox, which pays only once, and
	/// destroys the animation object.
	/// </summary>
	public void QuitAni()
	{
		if (bquit) {
			RewardChinaBox();
			Destroy(OpenBoxObj);
		}
	}
	void Update()
	{
		if (Input.GetMouseButtonDown(0)) {
			QuitAni();
		}
	}

	/// <summary>
	/// Each of the reward1 to reward3 columns of the current row holds "id|count", and empty or "0"
	/// entries are skipped. For example, "5|2" grants two of prop 5 through PayManager. All the
	/// granted props are shown together, and then the saved box ID advances.
	/// </summary>
	public void RewardChinaBox()
	{
		if (bRewardChinaBox) {
			return;
		}
		bRewardChinaBox = true;

		List<int> PropidList = new List<int>();
		List<int> PropCountList = new List<int>();
		for (int i=1; i<=3; i++) {
			string str = Singleton<DataManager> .Instance.dDataWinStartReward [iGetBoxCount+"" ] ["reward"+i];
			if (str != string.Empty && str != "0") {
				int Propid = int.Parse (str.Split ('|') [0]);
				int Count = int.Parse (str.Split ('|') [1]);
				PayManager.pay.buyForIDSendRewardNoShow(Propid,Count);
				PropidList.Add(Propid);
				PropCountList.Add(Count);
			}
		}

		BaseUIAnimation.action.ShowProp (PropidList, PropCountList, null);
		NextBoxCount ();
	}


	/// <summary>
	/// Box IDs start at 1, and an unsaved ChinaBoxID is stored as 1 on first read.
	/// </summary>
	public int GetBoxCount()
	{
		int i = Singleton<DataManager> .Instance.GetDBKey ("ChinaBoxID",0);
		if (i == 0) {
			Singleton<DataManager> .Instance.SaveDBKey ("ChinaBoxID",1);
			return 1;
		} else {
			return i;
		}
	}
	/// <summary>
	/// Increments the saved ChinaBoxID, so the next win fills the next reward row.
	/// </summary>
	public void NextBoxCount()
	{
		int i = Singleton<DataManager> .Instance.GetDBKey ("ChinaBoxID",0);
		Singleton<DataManager> .Instance.SaveDBKey ("ChinaBoxID",i+1);
	}

	/// <summary>
	/// Sums DB_LevelStar_1, DB_LevelStar_2 and so on, stopping at the first level without positive
	/// stars. Saved values 3, 2, 0, 3 therefore give 5.
	/// </summary>
	public int GetNowStart()
	{
		int iNowStart = 0;
		for (int istart=1; istart<100000; istart++) {
			int num = Singleton<DataManager>.Instance.GetDBKey("DB_LevelStar_"+istart, 0);
			if(num > 0)
			{
				iNowStart += num;
			}
			else
			{
				istart = 100000;
				break;
			}
		}

		return iNowStart;
	}

	/// <summary>
	/// Pays 2000 coins for each star up to this result whose per-level, per-star key is unset, then
	/// marks that key. It runs only when the key for the star count just earned is unset. A first
	/// 2-star win pays 4000; a later 3-star win pays 2000, and an equal or lower result pays
	/// nothing.
	/// </summary>
	public void RewardGBForWin ()
	{
		int b = Singleton<DataManager>.Instance.GetDBKey("DB_RewardGBForWin" + Singleton<LevelManager>.Instance.iLevelIndex + "Start_" + Singleton<LevelManager>.Instance.iStarResult, 0);
		if (b == 0&&Singleton<LevelManager>.Instance.iStarResult >= 1) {
			int c=0;
			for(int i = 1;i<=Singleton<LevelManager>.Instance.iStarResult;i++)
			{
				b = Singleton<DataManager>.Instance.GetDBKey("DB_RewardGBForWin" + Singleton<LevelManager>.Instance.iLevelIndex + "Start_" + i, 0);
				if (b == 0)
				{
					c+=2000;
					Singleton<UserManager>.Instance.AddcnGb(2000);
					Singleton<DataManager>.Instance.SaveDBKey("DB_RewardGBForWin" + Singleton<LevelManager>.Instance.iLevelIndex + "Start_" + i, 1);
				}
			}
			ChinaAddText.text = "x" + c;
			ChinaAddText.gameObject.SetActive(true);
		}
	}

	public void InitLanguageFont()
	{
		Singleton<DataManager>.Instance.SetLanguageFont (Win_InterFace_HighScore, 
		                                                 Singleton<DataManager>.Instance.LanguageColor [3], 
		                                                 Singleton<DataManager>.Instance.LanguageColor [3], 
		                                                 0, "Win_InterFace_HighScore", "Public");
		
		Singleton<DataManager>.Instance.SetLanguageFont (Win_InterFace_Score, 
		                                                 Singleton<DataManager>.Instance.LanguageColor [3], 
		                                                 Singleton<DataManager>.Instance.LanguageColor [3], 
		                                                 0, "Win_InterFace_Score", "Public");

		Singleton<DataManager>.Instance.SetLanguageFont (Win_InterFace_Next, 
		                                                 Singleton<DataManager>.Instance.LanguageColor [0], 
		                                                 Singleton<DataManager>.Instance.LanguageColor [2], 
		                                                 0.02f, "Win_InterFace_Next", "Public");
		
		Singleton<DataManager>.Instance.SetLanguageFont (Win_InterFace_Share, 
		                                                 Singleton<DataManager>.Instance.LanguageColor [0], 
		                                                 Singleton<DataManager>.Instance.LanguageColor [1], 
		                                                 0.02f, "Win_InterFace_Share", "Public");

		Singleton<DataManager>.Instance.SetLanguageFont (Level_Interface_Level_S, 
		                                                 Singleton<DataManager>.Instance.LanguageColor [0], 
		                                                 Singleton<DataManager>.Instance.LanguageColor [2], 
		                                                 0.2f, "Level_Interface_Level", "Public");
		// The level title uses the localized Level_Interface_Level text for the current language,
		// with %s replaced by the level index.
		string str = Singleton<DataManager>.Instance.dDataLanguage ["Level_Interface_Level"] [DataManager.Language];
		str = str.Replace ("%s", Singleton<LevelManager>.Instance.iLevelIndex+string.Empty);
		Level_Interface_Level_S.text = str;
	}

	public void CreateWin_light()
	{
		StartCoroutine (IECreateWin_light ());
	}

	/// <summary>
	/// After 0.5 s the light is created under win_lightP without keeping world placement, then
	/// centred.
	/// </summary>
	IEnumerator IECreateWin_light()
	{

		yield return new WaitForSeconds (0.5f);
		GameObject win_lightObj = Instantiate (win_light);
		win_lightObj.transform.SetParent (win_lightP.transform, false);
		win_lightObj.transform.localPosition = Vector3.zero;
	}
	
	protected override void OnAwake()
	{
		base.OnAwake();
	}
	
	protected override void OnRelease()
	{
		base.OnRelease();
	}
	//退出游戏
	IEnumerator Call_Quit(float time)
	{
		yield return new WaitForSeconds(time);
		Singleton<DataManager>.Instance.GAEvent ("WinUI:W_Exit:Level_"+DataManager.iSelectNowLv);
		Singleton<SceneManager>.Instance.ChangeScene(EnumSceneType.LevelScene);


	}
	public void Quit()
	{
		// DataManager.bClick gates every button here; while it is false, taps are ignored.
		if (!DataManager.bClick) {
			return;
		}
		BaseUIAnimation.action.ClickButton (Close_Btn.gameObject);
		StartCoroutine (Call_Quit(DataManager.btnAnimationTime));
	}
	/// <summary>
	/// After the click delay, iSelectNowLv is set to the level just won. Outside China mode, levels
	/// up to 2 go straight to the next game, so winning level 2 loads level 3; every other case
	/// returns to the level scene.
	/// </summary>
	IEnumerator Call_NextLevel(float time)
	{
		yield return new WaitForSeconds(time);
		PassLevel.action.overlevelGame ();
		UserManager.NowOverLevelOpenUI = 1;
		DataManager.iSelectNowLv = Singleton<LevelManager>.Instance.iLevelIndex;
		LevelManager.isNetLoadOver = false;
		if (DataManager.iSelectNowLv <= 2 && !InitGame.isChina) {
			DataManager.iSelectNowLv ++;
			Singleton<LevelManager>.Instance.iLevelIndex = DataManager.iSelectNowLv;
			Singleton<SceneManager>.Instance.ChangeScene(EnumSceneType.GameScene);
		}else{
			Singleton<SceneManager>.Instance.ChangeScene(EnumSceneType.LevelScene);
		}
	}
	public void NextLevel()
	{
		if (!DataManager.bClick) {
			return;
		}

		BaseUIAnimation.action.ClickButton (Next_Btn.gameObject);
		Singleton<DataManager>.Instance.GAEvent ("WinUI:W_NextLevel:Level_"+DataManager.iSelectNowLv);
		StartCoroutine (Call_NextLevel(DataManager.btnAnimationTime));
	}

	IEnumerator Call_FaceBookShare(float time)
	{
		yield return new WaitForSeconds(time);
		FaceBookShare();
	}
	/// <summary>
	/// Uses the Google link and icon when b_isGoolge is set, otherwise the iOS ones. The shared
	/// text includes the star result and the level index.
	/// </summary>
	public void FaceBookShare()
	{
		if (!DataManager.bClick) {
			return;
		}
		BaseUIAnimation.action.ClickButton (Share_Btn.gameObject);
		if (Singleton<DataManager>.Instance.b_isGoolge) {

			FB.FeedShare(
				string.Empty,
				new System.Uri(DataManager.GoogleAppLink),
				"Level " + Singleton<LevelManager>.Instance.iLevelIndex,
				"Level  " + Singleton<LevelManager>.Instance.iLevelIndex,
				"I Earn "+Singleton<LevelManager>.Instance.iStarResult+"Stars in "+Singleton<LevelManager>.Instance.iLevelIndex+",Come and play with me!",
				new System.Uri(DataManager.GoogleAppIcon),
				string.Empty,
				ShareCallback
			);
		} else {
			FB.FeedShare(
				string.Empty,
				new System.Uri(DataManager.IosAppLink),
				"Level " + Singleton<LevelManager>.Instance.iLevelIndex,
				"Level  " + Singleton<LevelManager>.Instance.iLevelIndex,
				"I Earn "+Singleton<LevelManager>.Instance.iStarResult+"Stars in "+Singleton<LevelManager>.Instance.iLevelIndex+",Come and play with me!",
				new System.Uri(DataManager.IosAppIcon),
				string.Empty,
				ShareCallback
			);
		}
	}

	public void ShareCallback (IShareResult result)
	{
	}

	/// <summary>
	/// In China mode Share stays hidden and Next moves to x 0, keeping its y and z.
	/// </summary>
	public void OpenNextBtn()
	{
		Next_Btn.SetActive (true);
		if (InitGame.isChina) {
			if (Share_Btn) {
				Share_Btn.SetActive(false);
			}
			Next_Btn.transform.localPosition = new Vector3(0,Next_Btn.transform.localPosition.y,Next_Btn.transform.localPosition.z);
		} else {
			if(Share_Btn)
			{
				Share_Btn.SetActive(true);
			}
		}
		StartCoroutine (showInterstitial ());
	}

	/// <summary>
	/// After 0.5 s, clears the lose count and last login time and saves today as DB_PlayGame.
	/// Without db_ADFree, every call adds one to winCount. On Google Android builds above level 23,
	/// an interstitial shows every 2nd win, or every 5th if db_BuyOneUp is set. For example,
	/// winCount 4 shows an ad without that purchase but not with it.
	/// </summary>
	public IEnumerator showInterstitial()
	{
		yield return new WaitForSeconds (0.5f);
		
		Singleton<DataManager>.Instance.levelLoseCount = 0;
	 
		Singleton<DataManager>.Instance.lastLoginTime = 0;
		Singleton<DataManager>.Instance.SaveDBKey ("DB_PlayGame", Util.GetNowTime_Day ());	

		if (Singleton<DataManager>.Instance.GetDBKey ("db_ADFree", 0) == 0) {
			Singleton<DataManager>.Instance.winCount ++;
			if (Application.platform == RuntimePlatform.Android && Singleton<DataManager>.Instance.b_isGoolge) {
				bool isOK = true;
				if (DataManager.iSelectNowLv <= 23) {
					isOK = false;
				}
				int isBuy = Singleton<DataManager>.Instance.GetDBKey ("db_BuyOneUp", 0);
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
					// Calls showInterstitial with the argument "success" on the current Android
					// activity through UnityPlayer.
					AndroidJavaClass c = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
					c = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
					AndroidJavaObject jo = c.GetStatic<AndroidJavaObject> ("currentActivity");
					jo.Call ("showInterstitial", "success");
				}
			}
		}
		
	}
}
