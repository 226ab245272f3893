/*
 * Shows a short win banner and then closes itself. OnStart plays the win music, styles the YOUWIN
 * text, hides the Spine animation object and starts IEClose. IEClose waits 0.5 s, then shows the
 * object, plays its "add" animation once and subscribes state_Event. On the "FXcandy_show" event,
 * state_Event puts one candy effect on each of two bone followers and plays a cheer. After another
 * 0.9 s, IEClose sets isPlayTipWinUI and closes the UI, so the banner stays about 1.4 s.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using Spine.Unity;
using UnityEngine.UI;

public class TipWinUI : BaseUI
{
	public Text YOUWIN;
	bool bClose = false;
	public GameObject TipWinAn;
	public static TipWinUI action;
	public GameObject FXcandy;
	public bool bbClose = false;
	public override EnumUIType GetUIType()
	{
		return EnumUIType.TipWinUI;
	}
	
	public override void OnStart()
	{
		action = this;
		MusicController.Music.BG_Win_play ();
		Singleton<DataManager>.Instance.SetLanguageFont (YOUWIN, Singleton<DataManager>.Instance.LanguageColor [0], 
		                                                 Singleton<DataManager>.Instance.LanguageColor [2], 
		                                                 0, "YOUWIN", "Public");
		TipWinAn.SetActive (false);
		// The canvas is drawn through the main game camera instead of as an overlay, so
		// GameLogic.action and its mainCameraS must already exist when this UI starts.
		Canvas c = transform.GetComponent<Canvas> ();
		c.renderMode = RenderMode.ScreenSpaceCamera;
		c.worldCamera = GameLogic.action.mainCameraS.GetComponent<Camera> ();
		StartCoroutine(IEClose());
	}
	public IEnumerator IEClose()
	{
		yield return new WaitForSeconds (0.5f);
		
		TipWinAn.SetActive (true);
		SkeletonAnimation skelet =TipWinAn.GetComponent<SkeletonAnimation>();
		skelet.state.SetAnimation(0,"add",false);
		skelet.state.Event += state_Event;
		
		yield return new WaitForSeconds (0.9f);
		// The flag is set before CloseUI, so it is already true by the time the UI closes.
		Singleton<LevelManager>.Instance.isPlayTipWinUI = true;
		CloseUI (false);
	}

	private void state_Event(Spine.AnimationState state, int trackIndex, Spine.Event e)
	{
		if (e.Data.Name == "FXcandy_show") {
			BoneFollower bf = TipWinAn.transform.FindChild("root/candy1").GetComponent<BoneFollower>();
			GameObject new_obj = GameObject.Instantiate (FXcandy);
			new_obj.transform.SetParent(bf.transform);

			BoneFollower bf1 = TipWinAn.transform.FindChild("root/candy2").GetComponent<BoneFollower>();
			GameObject new_obj1 = GameObject.Instantiate (FXcandy);
			new_obj1.transform.SetParent(bf1.transform);

			SoundController.Sound.playNow("cheer_a");
			// SetParent keeps the world transform by default, so position and scale are reset
			// afterwards to place each effect exactly on its bone at unit scale.
			new_obj.transform.localPosition = Vector3.zero;
			new_obj.transform.localScale = Vector3.one;
			new_obj1.transform.localPosition = Vector3.zero;
			new_obj1.transform.localScale = Vector3.one;
		}
	}
	public void Update()
	{
	}
	void CandySelecter()
	{
	}
	protected override void OnAwake()
	{
		base.OnAwake();
	}
	
	protected override void OnRelease()
	{
		base.OnRelease();
	}
}
