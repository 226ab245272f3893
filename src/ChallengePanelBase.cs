/*
 * Builds a scrolling challenge list panel. When Unity calls Start, it first caches the panel's
 * Image, Text, Shadow, layout and scroll components into the detail object by fixed child paths.
 * It then hooks the close button and only after that calls the InitUI hook. The hierarchy holds a
 * ChallengeObj entry and a ChallengeObjNull entry inside a grid under a masked scroll view.
 * Renaming or moving any of these children breaks the lookup, and the error is logged rather than
 * thrown.
 */
using UnityEngine;
using System;
using DG.Tweening;
using UnityEngine.UI;

public class ChallengePanelBase : BasePanel
{
	/// <summary>
	/// Receives every component reference found by SetAllMemberValue; InitUI and the button
	/// handlers read the panel's parts from here instead of searching the hierarchy again.
	/// </summary>
	public ChallengePanelDetail detail;
	// Use this for initialization
	void Start ()
	{
		// A child that cannot be found makes Transform.Find return null, so the chained gameObject
		// access throws; catching here keeps one broken path from escaping Start, though InitUI is
		// then skipped.
		try
		{
			// Lookups must finish before InitUI runs so that anything InitUI reads from detail is
			// already filled.
			SetAllMemberValue();
			InitUI();
		}
		catch(Exception e)
		{
			// The exception text, including its stack trace, is appended to the log so the failing
			// path can be traced.
			Debug.LogError( "UI error :" + e );
		}
	}
	/// <summary>
	/// Fills detail by walking fixed paths relative to this panel's transform, deepest children
	/// first and parents last. Each path string must match the child names exactly, including
	/// spaces and the " (1)" suffixes. A missing GameObject throws, while a missing component on a
	/// found object leaves that field null.
	/// </summary>
	public void SetAllMemberValue()
	{
		// Everything from here to the ChallengeObj lookup lives under the ChallengeObj entry in
		// the grid: titles, icon, progress line, claim and skip buttons, three rewards and the
		// unlock timer.
		detail.Image_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/Image").gameObject.GetComponent<Image>();
		detail.objTitle_Text = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/objTitle").gameObject.GetComponent<Text>();
		detail.objTitle_Shadow = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/objTitle").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.objTitle_ContentSizeFitter = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/objTitle").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.objTitle2_Text = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/objTitle2").gameObject.GetComponent<Text>();
		detail.objTitle2_Shadow = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/objTitle2").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.objTitle2_ContentSizeFitter = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/objTitle2").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.objImg_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/objImg").gameObject.GetComponent<Image>();
		detail.imglineText_Text = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/Image (1)/imgline/imglineText").gameObject.GetComponent<Text>();
		detail.imgline_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/Image (1)/imgline").gameObject.GetComponent<Image>();
		detail.Image1_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/Image (1)").gameObject.GetComponent<Image>();
		detail.btn1text_Text = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/N_ClaimButton/btn1text").gameObject.GetComponent<Text>();
		detail.btn1text_Shadow = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/N_ClaimButton/btn1text").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.btn1text_ContentSizeFitter = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/N_ClaimButton/btn1text").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Title1_Text = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/N_SkipButton/Title (1)").gameObject.GetComponent<Text>();
		detail.Title1_Shadow = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/N_SkipButton/Title (1)").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Title1_ContentSizeFitter = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/N_SkipButton/Title (1)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Title2_Text = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/N_SkipButton/Title (2)").gameObject.GetComponent<Text>();
		detail.Title2_Shadow = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/N_SkipButton/Title (2)").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Title2_ContentSizeFitter = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/N_SkipButton/Title (2)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Image_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/N_SkipButton/Image").gameObject.GetComponent<Image>();
		detail.Text_Text = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/reward/reward1/Text").gameObject.GetComponent<Text>();
		detail.Text_Shadow = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/reward/reward1/Text").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.reward1_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/reward/reward1").gameObject.GetComponent<Image>();
		detail.Text_Text = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/reward/reward2/Text").gameObject.GetComponent<Text>();
		detail.Text_Shadow = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/reward/reward2/Text").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.reward2_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/reward/reward2").gameObject.GetComponent<Image>();
		detail.Text_Text = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/reward/reward3/Text").gameObject.GetComponent<Text>();
		detail.Text_Shadow = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/reward/reward3/Text").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.reward3_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/reward/reward3").gameObject.GetComponent<Image>();
		detail.Image_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/Unlock/Image").gameObject.GetComponent<Image>();
		detail.Image1_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/Unlock/Image (1)").gameObject.GetComponent<Image>();
		detail.Unlockin_Text = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/Unlock/Unlock in").gameObject.GetComponent<Text>();
		detail.Time_Text = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/Unlock/Time").gameObject.GetComponent<Text>();
		detail.Unlock_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg/Unlock").gameObject.GetComponent<Image>();
		detail.objbg_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj/objbg").gameObject.GetComponent<Image>();
		// Fetches the ChallengeObj script component from the entry itself, separate from the UI
		// components on its children.
		detail.ChallengeObj_ChallengeObj = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObj").gameObject.GetComponent<ChallengeObj>();
		// These lookups reuse the objTitle and objbg fields, so once this step runs those fields
		// refer to the ChallengeObjNull entry's children rather than the ChallengeObj ones.
		detail.objTitle_Text = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObjNull/objbg/objTitle").gameObject.GetComponent<Text>();
		detail.objTitle_Shadow = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObjNull/objbg/objTitle").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.objTitle_ContentSizeFitter = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObjNull/objbg/objTitle").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.objbg_Image = gameObject.transform.Find("bg/Image (1)/Image222/bg2/ChallengeObjNull/objbg").gameObject.GetComponent<Image>();
		// bg2 lays the entries out with a GridLayoutGroup, and Image222 scrolls and masks that
		// grid.
		detail.bg2_GridLayoutGroup = gameObject.transform.Find("bg/Image (1)/Image222/bg2").gameObject.GetComponent<UnityEngine.UI.GridLayoutGroup>();
		detail.Image222_Image = gameObject.transform.Find("bg/Image (1)/Image222").gameObject.GetComponent<Image>();
		detail.Image222_ScrollRect = gameObject.transform.Find("bg/Image (1)/Image222").gameObject.GetComponent<UnityEngine.UI.ScrollRect>();
		detail.Image222_Mask = gameObject.transform.Find("bg/Image (1)/Image222").gameObject.GetComponent<UnityEngine.UI.Mask>();
		detail.Image1_Image = gameObject.transform.Find("bg/Image (1)").gameObject.GetComponent<Image>();
		detail.Image1_Mask = gameObject.transform.Find("bg/Image (1)").gameObject.GetComponent<UnityEngine.UI.Mask>();
		detail.Titlebg_Image = gameObject.transform.Find("bg/Titlebg").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Image = gameObject.transform.Find("bg/S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = gameObject.transform.Find("bg/S_CloseButton").gameObject.GetComponent<Button>();
		detail.Title_Text = gameObject.transform.Find("bg/Title").gameObject.GetComponent<Text>();
		detail.Title_Shadow = gameObject.transform.Find("bg/Title").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Title_ContentSizeFitter = gameObject.transform.Find("bg/Title").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.bg_Image = gameObject.transform.Find("bg").gameObject.GetComponent<Image>();
		// Adds the button animation component at runtime and gives it OnS_CloseButton as its
		// action with the STATIC type. The click is routed through this component instead of a
		// listener on the Button.
		BtnAnimationBase BtnAnimationBase_S_CloseButton = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		BtnAnimationBase_S_CloseButton.SetType(BtnType.STATIC);
		BtnAnimationBase_S_CloseButton.SetAction(OnS_CloseButton);
	}
	/// <summary>
	/// Hook for subclasses that runs once, after all references are cached; empty here.
	/// </summary>
	public virtual void InitUI()
	{
	}
	/// <summary>
	/// Default close action that asks the shared UI instance to close a panel; it is virtual so a
	/// subclass can replace it.
	/// </summary>
	public virtual void OnS_CloseButton()
	{
		UI.Instance.ClosePanel(true, false);
	}
}
