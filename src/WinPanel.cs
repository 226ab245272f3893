/*
 * Drives the level-won screen. InitUI runs when the panel is shown: it logs analytics, fills the
 * score texts, starts the star reveal and a delayed light effect, and calls RewordPower. When
 * InitGame.isChina is set, it also pays star currency for newly earned star tiers and fills a star
 * progress bar toward the next reward chest. The star reveal runs one coroutine per star; the last
 * one calls OpenNextBtn through the static panel, and that reveals Next or Share and schedules an
 * ad check. CheckLine leaves bar values in fields that AutoLine and boxShow read later, and the
 * chest pays out only when the Spine opening animation raises its use event.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;
using System;
using Spine.Unity;
using Spine;
using System.Collections.Generic;
using Facebook.Unity;

public class WinPanel : WinPanelBase
{
    /// <summary>
    /// Set in InitUI to the panel shown most recently; PlayStar reaches OpenNextBtn through it.
    /// </summary>
    public static WinPanel panel;
    public Text best_score;//最高分数
    /// <summary>
    /// _StartAnimation_WinUI resets this to -188 per star, and each PlayStar adds 188. After the
    /// reveal it is back to 0: with 3 stars it goes -564, -376, -188, 0.
    /// </summary>
    public static int WinStarX = -564;
    public Text score;
    public GameObject parUI_winStar;
    /// <summary>
    /// One-based suffix for the per-star sounds ui_winStar_1, _2 and so on. InitUI resets it to 1,
    /// and each star shown adds one.
    /// </summary>
    public int iparUI_winStar = 1;

    public Text Win_InterFace_Next;//NEXT
    public Text Win_InterFace_HighScore;//HIGH SCORE
    public Text Win_InterFace_Score;//SCORE
    public Text Win_InterFace_Share;//SHARE
    public Text Level_Interface_Level_S;//第几关
    public Text ChinaAddText;//中国的
    public GameObject[] LGameStar;

    public GameObject Share_Btn;
    public GameObject win_lightP;
    public GameObject win_light;
    public Image GameCenterObj;
    public Sprite WinBossImg;
    public Text ChinaStarText;//星星
    public Image ChinaImage;
    public GameObject Box;
    public GameObject OpenBox;
    public GameObject Next_Btn;

    /// <summary>
    /// Set when the star total equals the previously saved total, which means this win added no
    /// stars; iAddStar is then 0.
    /// </summary>
    private bool bChongfu;
    private int iAddStar;
    /// <summary>
    /// Current chest number taken from ChinaBoxID; it is the row key into dDataWinStartReward.
    /// </summary>
    private int iGetBoxCount;
    /// <summary>
    /// Bar numerator shown before the fill animation; AutoLine adds iAddStar to it when the fill
    /// ends.
    /// </summary>
    private int iBoxStar;
    private int iBoxNeed;
    private GameObject OpenBoxObj;
    private bool bquit;
    /// <summary>
    /// Makes RewardChinaBox pay out at most once per panel, even if the use event fires again.
    /// </summary>
    private bool bRewardChinaBox;

    public override void InitUI()
    {
        panel = this;
        iparUI_winStar = 1;
        if (Share_Btn)
        {
            Share_Btn.SetActive(false);
        }
        DataManager.Instance.bHaoPin = true;
        if (LevelManager.Instance.levelTpye == LevelsType.TIGER || LevelManager.Instance.levelTpye == LevelsType.WOLF)
        {
            GameCenterObj.sprite = WinBossImg;
        }

        CreateWin_light();
        InitLanguageFont();
        MusicController.Music.BG_Stop();
        int iStar = LevelManager.Instance.iStarResult;

        // Any exception from these analytics calls is caught, so the rest of InitUI still runs.
        try
        {
            Umeng.Analytics.Event("level_win", "Level" + DataManager.iSelectNowLv);
            //自定义事件，
            Umeng.Analytics.Event("level_unlock", "Level" + (DataManager.iSelectNowLv + 1));
            Umeng.GA.FinishLevel(DataManager.iSelectNowLv + string.Empty);
            FaceBookApi.Action.LogAchievedLevelEvent(DataManager.iSelectNowLv.ToString());

            // The tutorial event is logged only once: the first win at level 3 or later sets
            // dbLogCompletedTutorialEvent to 1.
            if (DataManager.iSelectNowLv >= 3 && DataManager.Instance.GetDBKey("dbLogCompletedTutorialEvent", 0) == 0)
            {
                FaceBookApi.Action.LogCompletedTutorialEvent(DataManager.iSelectNowLv.ToString(), true);
                DataManager.Instance.SaveDBKey("dbLogCompletedTutorialEvent", 1);
            }

            Umeng.Analytics.Event("star_" + iStar, "Level" + DataManager.iSelectNowLv);
   
        }
        catch (Exception)
        {
        }
        // The reveal waits 0.5 s before it activates stars, so hiding all three right after the
        // start keeps each one hidden until its turn. LGameStar needs at least three entries.
        StartAnimation_WinUI(this.gameObject, iStar, parUI_winStar, LGameStar);
        LGameStar[0].SetActive(false);
        LGameStar[1].SetActive(false);
        LGameStar[2].SetActive(false);
        if (best_score)
        {
            // Shows the saved best score for this level, not the score of this run.
            int iscore = DataManager.Instance.GetDBKey("DB_LevelScore_" + LevelManager.Instance.iLevelIndex, 0);
            best_score.text = iscore.ToString();
        }
        if (score)
        {
            score.text = LevelManager.Instance.GetScore() + string.Empty;
        }

        if (InitGame.isChina)
        {
            if (Share_Btn)
            {
                Share_Btn.SetActive(false);
            }
        }
        else
        {
        }
        AdManager.action.PlatformShowInterstitial();
        UserManager.Instance.RewordPower();//奖励体力
        // The star currency, the chest bar and chest rewards run only when InitGame.isChina is
        // true.
        if (InitGame.isChina)
        {
            RewardGBForWin();//奖励星星
            CheckLine();
        }
        CheckChallenge();//挑战开启

        DataManager.Instance.GAEventLevelStatus(2, "" + DataManager.iSelectNowLv);
        DataManager.Instance.GAEvent("WinUI:Win:Level_" + LevelManager.iNowMove + "_" + DataManager.iSelectNowLv);
        if (DataManager.Instance.isBuyStep)
        {
            DataManager.Instance.GAEvent("WinUI:W_Win_Re1_A:Level_" + DataManager.iSelectNowLv);
        }
    }

    public void CreateWin_light()
    {
        StartCoroutine(IECreateWin_light());
    }

    IEnumerator IECreateWin_light()
    {
        yield return new WaitForSeconds(0.5f);
        GameObject win_lightObj = Instantiate(win_light);
        win_lightObj.transform.SetParent(win_lightP.transform, false);
        win_lightObj.transform.localPosition = Vector3.zero;
    }

    public void InitLanguageFont()
    {
        DataManager.Instance.SetLanguageFont(Win_InterFace_HighScore, DataManager.Instance.LanguageColor[3], DataManager.Instance.LanguageColor[3], 0, "Win_InterFace_HighScore", "Public");
        DataManager.Instance.SetLanguageFont(Win_InterFace_Score, DataManager.Instance.LanguageColor[3], DataManager.Instance.LanguageColor[3], 0, "Win_InterFace_Score", "Public");
        DataManager.Instance.SetLanguageFont(Win_InterFace_Next, DataManager.Instance.LanguageColor[0], DataManager.Instance.LanguageColor[2], 0.02f, "Win_InterFace_Next", "Public");
        DataManager.Instance.SetLanguageFont(Win_InterFace_Share, DataManager.Instance.LanguageColor[0], DataManager.Instance.LanguageColor[1], 0.02f, "Win_InterFace_Share", "Public");//分享
        // The level label template gets %s replaced by the level index, so a template like "Level
        // %s" becomes "Level 12".
        DataManager.Instance.SetLanguageFont(Level_Interface_Level_S, DataManager.Instance.LanguageColor[0], DataManager.Instance.LanguageColor[2], 0.2f, "Level_Interface_Level", "Public");
        string str = DataManager.Instance.dDataLanguage["Level_Interface_Level"][DataManager.Language];
        str = str.Replace("%s", LevelManager.Instance.iLevelIndex + string.Empty);
        Level_Interface_Level_S.text = str;
    }

    /// <summary>
    /// Pays 2000 once for each star tier of this level that has not been paid yet, tracked by one
    /// key per level and star. The first check tests the key for the current star count and skips
    /// the loop when that top tier was already paid. Example: a first 1-star win pays 2000 and
    /// marks Start_1. A later 3-star win skips tier 1, pays tiers 2 and 3, and shows x4000.
    /// </summary>
    public void RewardGBForWin()
    {
        int isgeiyu = DataManager.Instance.GetDBKey("DB_RewardGBForWin" + LevelManager.Instance.iLevelIndex + "Start_" + LevelManager.Instance.iStarResult, 0);

        if (isgeiyu == 0 && LevelManager.Instance.iStarResult >= 1)
        {
            int giveGB = 0;
            for (int i = 1; i <= LevelManager.Instance.iStarResult; i++)
            {
                isgeiyu = DataManager.Instance.GetDBKey("DB_RewardGBForWin" + LevelManager.Instance.iLevelIndex + "Start_" + i, 0);
                if (isgeiyu == 0)
                {
                    giveGB += 2000;
                    UserManager.Instance.AddcnGb(2000);
                    DataManager.Instance.SaveDBKey("DB_RewardGBForWin" + LevelManager.Instance.iLevelIndex + "Start_" + i, 1);
                }
            }
            ChinaAddText.text = "x" + giveGB;
            ChinaAddText.gameObject.SetActive(true);
        }
        else
        {
        }
    }

    public void CheckLine()
    {
        // Star total over all levels: it sums DB_LevelStar_ from level 1 up to the first level
        // with zero stars.
        int count = GetNowStart();
        // What this win added: all its stars on a first win, only the gain on a better replay.
        iAddStar = count - DataManager.Instance.GetDBKey("DB_LevelStar_AllCount", 0);

        if (count == DataManager.Instance.GetDBKey("DB_LevelStar_AllCount", 0))
        {
            bChongfu = true;
        }

        // Saving the new total here makes the next win measure its gain against this one.
        DataManager.Instance.SaveDBKey("DB_LevelStar_AllCount", count);
        iGetBoxCount = GetBoxCount();

        // For the current chest row, istart is the stars this chest needs and istartcount is the
        // total subtracted as the chest's starting point. Example: istart 10, istartcount 20 and a
        // total of 27 give line1 = 7 and an end fill of 0.7.
        int need = int.Parse(DataManager.Instance.dDataWinStartReward[iGetBoxCount.ToString()]["istart"]);
        int bigcount = int.Parse(DataManager.Instance.dDataWinStartReward[iGetBoxCount.ToString()]["istartcount"]);
        int line1 = count - bigcount;
        float f = (line1 * 100) / ((need) * 100f);
        bool isPassBox = false;
        // isPassBox uses the total that includes this win, so the chest opens as soon as this win
        // reaches the need.
        if (line1 >= need)
        {
            isPassBox = true;
        }
        // line1 now holds the progress before this win, which sets the starting fill and the shown
        // text. Example: 7 progress with 3 stars added starts the bar at 4/10, fill 0.4.
        line1 -= iAddStar;
        if (bChongfu)
        {
            line1 += iAddStar;
        }
        float f1 = (line1 * 100) / ((need) * 100f);
        // Both fills are capped at 1, because progress can go past the need once the chest is
        // reached.
        if (f1 >= 1)
        {
            f1 = 1;
        }
        if (f >= 1)
        {
            f = 1;
        }
        ChinaImage.fillAmount = f1;
        ChinaStarText.text = line1 + "/" + (need);
        iBoxStar = line1;
        iBoxNeed = need;

        StartCoroutine(AutoLine(f1, f, isPassBox));
    }

    /// <summary>
    /// Raises the bar by 0.005 every 0.1 s from f1 until it reaches f2. Going from 0.4 to 0.7 takes
    /// about 60 steps, or about six seconds. When the fill is done, it updates the count and, if
    /// the chest was reached, squashes, grows and moves Box before it opens.
    /// </summary>
    IEnumerator AutoLine(float f1, float f2, bool bpassBox)
    {
        yield return new WaitForSeconds(0.1f);
        bool isrun = true;
        while (isrun)
        {
            if (f1 < f2)
            {
                f1 += 0.005f;
                ChinaImage.fillAmount = f1;
                yield return new WaitForSeconds(0.1f);
            }
            else
            {
                isrun = false;
                if (!bChongfu)
                {
                    // The stars from this win are added to the numerator only after the fill ends,
                    // so the text jumps once the bar stops.
                    iBoxStar = iBoxStar + iAddStar;
                }
                ChinaStarText.text = iBoxStar + "/" + iBoxNeed;
            }
        }

        if (bpassBox)
        {
            Sequence ts = DOTween.Sequence();
            // OnComplete runs after the whole sequence, and SetEase here applies to the sequence
            // as a whole.
            ts.Append(Box.transform.DOScaleY(0.8f, 0.2f)).Append(Box.transform.DOScale(1.5f, 0.2f)).Join(Box.transform.DOLocalMove(new Vector3(4, 22, 0), 0.6f)).SetEase(Ease.InSine).OnComplete(delegate()
            {
                boxShow(Box);
            });
        }
    }

    /// <summary>
    /// Replaces the closed chest with a Spine opening animation under Panel/bg/Down. It subscribes
    /// state_Event so that the use event pays out, and it drains the bar toward the share of the
    /// next chest's need that carries over. It needs a row keyed iGetBoxCount + 1.
    /// </summary>
    void boxShow(GameObject Box)
    {
        Box.SetActive(false);
        bquit = true;
        OpenBoxObj = Instantiate(OpenBox);

        GameObject down = transform.FindChild("Panel/bg/Down").gameObject;

        OpenBoxObj.transform.SetParent(down.transform, false);
        OpenBoxObj.transform.localPosition = Vector3.zero;
        OpenBoxObj.transform.localScale = new Vector3(100f, 100f, 100f);
        SkeletonAnimation skAmOpenBoxObj = OpenBoxObj.GetComponent<SkeletonAnimation>();
        skAmOpenBoxObj.state.SetAnimation(0, "add", false);
        skAmOpenBoxObj.state.Event += state_Event;
        int need = int.Parse(DataManager.Instance.dDataWinStartReward[(iGetBoxCount + 1).ToString()]["istart"]);

        // The stars past this chest's need carry over to the next one.
        int line1 = iBoxStar - iBoxNeed;

        // A negative difference is made positive. Example: iBoxStar 12 against a need of 10 leaves
        // 2, shown as 2 out of the next chest's need, such as 2/15 with a fill of about 0.13.
        if (line1 < 0)
        {
            line1 = line1 * (-1);
        }
        ChinaStarText.text = line1 + "/" + need;
        float f = (line1 * 100f) / (need * 100f);
        StartCoroutine(AutoLine2(ChinaImage.fillAmount, f));
    }

    /// <summary>
    /// Lowers the bar by 0.05 every 0.01 s from its current fill until it is at or below f2. A drop
    /// from 1 to 0.13 takes 18 steps.
    /// </summary>
    IEnumerator AutoLine2(float f1, float f2)
    {
        yield return new WaitForSeconds(0.1f);
        bool isrun = true;
        while (isrun)
        {
            if (f1 > f2)
            {
                f1 -= 0.05f;
                ChinaImage.fillAmount = f1;
                yield return new WaitForSeconds(0.01f);
            }
            else
            {
                isrun = false;
            }
        }
    }

    /// <summary>
    /// Only the Spine event named use triggers the chest payout.
    /// </summary>
    void state_Event(Spine.AnimationState state, int trackIndex, Spine.Event e)
    {
        if (e.Data.Name == "use")
        {
            RewardChinaBox();
        }
    }

    /// <summary>
    /// Reads reward1 to reward3 from the current chest's row. Each entry that is not empty and not
    /// "0" has the form id|count, so "5|3" grants 3 of gift 5 without its own popup. The collected
    /// gifts are then shown together in one display, and ChinaBoxID moves on so the next CheckLine
    /// targets the next chest.
    /// </summary>
    public void RewardChinaBox()
    {
        if (bRewardChinaBox)
        {
            return;
        }
        bRewardChinaBox = true;
        List<int> id = new List<int>();
        List<int> count = new List<int>();
        for (int i = 1; i <= 3; i++)
        {
            string ss = DataManager.Instance.dDataWinStartReward[iGetBoxCount.ToString()]["reward" + i];
            if (ss != string.Empty && ss != "0")
            {
                int giftID = int.Parse(ss.Split('|')[0]);
                int giftCount = int.Parse(ss.Split('|')[1]);
                PayManager.pay.buyForIDSendRewardNoShow(giftID, giftCount);
                id.Add(giftID);
                count.Add(giftCount);
            }
        }
        BaseUIAnimation.action.ShowProp(id, count, null);
        NextBoxCount();
    }

    // 下一次的箱子
    public void NextBoxCount()
    {
        int count = DataManager.Instance.GetDBKey("ChinaBoxID", 0);
        DataManager.Instance.SaveDBKey("ChinaBoxID", count + 1);
    }

    //获取当前星星总数
    public int GetNowStart()
    {
        // The 100000 bound only caps the loop; the count normally ends at the first level with
        // zero stars.
        int iCount = 0;
        for (int i = 1; i < 100000; i++)
        {
            int star = DataManager.Instance.GetDBKey("DB_LevelStar_" + i, 0);
            if (star > 0)
            {
                iCount += star;
            }
            else
            {
                i = 100000;
                break;
            }
        }
        return iCount;
    }

    //得到可领取的箱子数
    public int GetBoxCount()
    {
        // ChinaBoxID is set to 1 on first use, so chest numbering starts at 1 and always matches a
        // row key.
        int count = DataManager.Instance.GetDBKey("ChinaBoxID", 0);

        if (count == 0)
        {
            DataManager.Instance.SaveDBKey("ChinaBoxID", 1);
            return 1;
        }

        return count;
    }

    /// <summary>
    /// Unlocks the daily challenge once DB_iNowPassLevelID reaches 25, and stores DB_ChallengeOpen
    /// so the unlock runs only once. Then, if the challenge is open and bOpenChallenge is false, it
    /// marks today's DB_OpenChallengeUI key.
    /// </summary>
    private void CheckChallenge()
    {
        int iOpen = DataManager.Instance.GetDBKey("DB_ChallengeOpen", 0);

        if (iOpen == 0)
        {
            int iNowPassLevel = DataManager.Instance.GetDBKey("DB_iNowPassLevelID", 0);
            if (iNowPassLevel >= 25)
            {
                DataManager.Instance.SaveDBKey("DB_ChallengeOpen", 1);
                iOpen = 1;
                InitGame.Action.AddChallenge(true);
            }
        }

        if (iOpen == 1 && !DataManager.Instance.bOpenChallenge)//开启了每日挑战
        {
            string sDay = Util.GetNowTime_Day();
            int i = DataManager.Instance.GetDBKey("DB_OpenChallengeUI" + sDay, 0);
            if (i == 0)
            {
                DataManager.Instance.SaveDBKey("DB_OpenChallengeUI" + sDay, 1);
            }
        }
    }
    /// <summary>
    /// Waits for the button animation, then ends the level and picks the next scene. Outside
    /// InitGame.isChina, a finished level index of 2 or less goes straight to the game scene of the
    /// following level; every other case returns to the level scene.
    /// </summary>
    IEnumerator Call_NextLevel(float time)
    {
        yield return new WaitForSeconds(time);
        PassLevel.action.overlevelGame();
        UserManager.NowOverLevelOpenUI = 1;


        DataManager.iSelectNowLv = LevelManager.Instance.iLevelIndex;
        LevelManager.isNetLoadOver = false;        //下一关强制重新加载一次

        if (DataManager.iSelectNowLv <= 2 && !InitGame.isChina)
        {
            DataManager.iSelectNowLv++;
            LevelManager.Instance.iLevelIndex = DataManager.iSelectNowLv;

            SceneManager.Instance.ChangeScene(EnumSceneType.GameScene);
        }
        else
        {
            SceneManager.Instance.ChangeScene(EnumSceneType.LevelScene);
        }
    }

    public override void OnNext_Button()
    {
        DataManager.Instance.GAEvent("WinUI:W_NextLevel:Level_" + DataManager.iSelectNowLv);
        StartCoroutine(Call_NextLevel(DataManager.btnAnimationTime));
    }

    public override void OnS_CloseButton()
    {
        LevelManager.Instance.bOpenNewLevel = false;
        base.OnS_CloseButton();
    }

    /// <summary>
    /// Posts to the feed through the Facebook SDK, using the Google link and icon when b_isGoolge
    /// is set and the iOS ones otherwise; ShareCallback receives the result.
    /// </summary>
    public override void OnFShare_Button()
    {
        if (DataManager.Instance.b_isGoolge)
        {
            FB.FeedShare(
            string.Empty,
            new System.Uri(DataManager.GoogleAppLink),
            "Level " + LevelManager.Instance.iLevelIndex,
            "Level  " + LevelManager.Instance.iLevelIndex,
            "I Earn " + LevelManager.Instance.iStarResult + "Stars in " + LevelManager.Instance.iLevelIndex + ",Come and play with me!",
            new System.Uri(DataManager.GoogleAppIcon),
            string.Empty,
            ShareCallback
        );
        }
        else
        {
            FB.FeedShare(
            string.Empty,
            new System.Uri(DataManager.IosAppLink),
            "Level " + LevelManager.Instance.iLevelIndex,
            "Level  " + LevelManager.Instance.iLevelIndex,
            "I Earn " + LevelManager.Instance.iStarResult + "Stars in " + LevelManager.Instance.iLevelIndex + ",Come and play with me!",
            new System.Uri(DataManager.IosAppIcon),
            string.Empty,
            ShareCallback
        );
        }
    }

    public void ShareCallback(IShareResult result)
    {
        if (result.Cancelled || !string.IsNullOrEmpty(result.Error))
        {

        }
        else if (!string.IsNullOrEmpty(result.PostId))
        {
        }
    }

    public void StartAnimation_WinUI(GameObject obj, int iStar, GameObject parUI_winStar, GameObject[] LGameStar)
    {
        StartCoroutine(_StartAnimation_WinUI(obj, iStar, parUI_winStar, LGameStar));
    }

    /// <summary>
    /// After 0.5 s, each earned star fades in and scales from 5 to 0.9, then 1.1, then 1, with
    /// stars starting 0.8 s apart. With 0 stars nothing is shown, and this path never opens the
    /// Next button.
    /// </summary>
    public IEnumerator _StartAnimation_WinUI(GameObject obj, int iStar, GameObject parUI_winStar, GameObject[] LGameStar)
    {
        yield return new WaitForSeconds(0.5f);

        float delay = 0f;

        WinStarX = -188 * iStar;
        SoundController.Sound.playNow("ui_win");
        for (int j = 0; j < iStar; j++)
        {
            GameObject s = LGameStar[j];
            s.SetActive(true);
            // From() makes the fade run from alpha 0 up to the image's current alpha.
            s.GetComponent<Image>().DOFade(0, 0.7f).From().SetDelay(delay);
            s.transform.localScale = new Vector3(5f, 5f, 5f);
            // The delays 0, 0.2 and 0.26 chain the three scale tweens, each starting as the one
            // before it ends.
            s.transform.DOScale(new Vector2(0.9f, 0.9f), 0.2f).SetEase(Ease.InOutSine).SetDelay(delay);
            s.transform.DOScale(new Vector2(1.1f, 1.1f), 0.06f).SetEase(Ease.OutSine).SetDelay(delay + 0.2f);
            s.transform.DOScale(new Vector2(1f, 1f), 0.05f).SetEase(Ease.OutSine).SetDelay(delay + 0.26f);
            StartCoroutine(PlayStar(s, parUI_winStar, LGameStar, j, iStar));
            delay += 0.8f;
        }
    }

    public IEnumerator StartAnimation1(GameObject obj)
    {
        yield return new WaitForSeconds(0.01f);
    }

    /// <summary>
    /// Starts 0.16 s into its star's 0.8 s slot. It plays the star sound, attaches a particle copy
    /// to the star, and on the last star opens the Next button. The null checks stop it when the
    /// panel's objects were destroyed during the wait.
    /// </summary>
    public IEnumerator PlayStar(GameObject obj, GameObject _parUI_winStar, GameObject[] LGameStar, int index, int iStar)
    {
        yield return new WaitForSeconds(0.16f + index * 0.8f);
        if (obj == null)
        {
            yield break;
        }
        if (LGameStar == null)
        {
            yield break;
        }
        if (_parUI_winStar == null)
        {
            yield break;
        }

        SoundController.Sound.playNow("ui_winStar_" + iparUI_winStar);  //播放音效

        iparUI_winStar++;
        WinStarX += 188;

        GameObject GparUI_winStar = Instantiate(_parUI_winStar);
        GparUI_winStar.transform.SetParent(LGameStar[index].transform, false);

        if (index == (iStar - 1) && panel)
        {
            panel.OpenNextBtn();
        }
    }

    /// <summary>
    /// With InitGame.isChina, Share stays hidden and Next moves to the horizontal centre; otherwise
    /// Share is shown next to Next.
    /// </summary>
    public void OpenNextBtn()
    {
        Next_Btn.SetActive(true);

        if (InitGame.isChina)
        {
            if (Share_Btn)
            {
                Share_Btn.SetActive(false);
            }
            Next_Btn.transform.localPosition = new Vector3(0, Next_Btn.transform.localPosition.y, Next_Btn.transform.localPosition.z);
        }
        else
        {
            if (Share_Btn)
            {
                Share_Btn.SetActive(true);
            }
        }


        StartCoroutine(showInterstitial());
    }

    /// <summary>
    /// Half a second later it resets the lose count and the login time and saves today as the play
    /// day. On Google Android builds without ad-free, it shows an interstitial through the Unity
    /// activity only after level 23. It needs every 2nd win, or every 5th when db_BuyOneUp is set:
    /// winCount 4 passes without the purchase, and winCount 5 passes only with it.
    /// </summary>
    public IEnumerator showInterstitial()
    {

        yield return new WaitForSeconds(0.5f);
        DataManager.Instance.levelLoseCount = 0;
        DataManager.Instance.lastLoginTime = 0;
        DataManager.Instance.SaveDBKey("DB_PlayGame", Util.GetNowTime_Day());
        if (DataManager.Instance.GetDBKey("db_ADFree", 0) == 0)
        {
            // winCount grows only while ads are not turned off, whatever the platform.
            DataManager.Instance.winCount++;
            if (Application.platform == RuntimePlatform.Android && DataManager.Instance.b_isGoolge)
            {
                bool isOK = true;
                if (DataManager.iSelectNowLv <= 23)
                {
                    isOK = false;
                }
                int isBuy = DataManager.Instance.GetDBKey("db_BuyOneUp", 0);
                if (isBuy != 0)
                {
                    if (DataManager.Instance.winCount % 5 != 0)
                    {
                        isOK = false;
                    }
                }
                else
                {
                    if (DataManager.Instance.winCount % 2 != 0)
                    {
                        isOK = false;
                    }
                }
                if (isOK)
                {
                    AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                    unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                    AndroidJavaObject jo = unity.GetStatic<AndroidJavaObject>("currentActivity");
                    jo.Call("showInterstitial", "success");
                }
            }
        }
    }

    public override void OnExit()
    {
        DataManager.Instance.GAEvent("WinUI:W_Exit:Level_" + DataManager.iSelectNowLv);
        SceneManager.Instance.ChangeScene(EnumSceneType.LevelScene);
    }
}
