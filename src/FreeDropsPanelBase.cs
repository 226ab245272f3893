/*
 * Base for a retry-style panel that caches its title, retry button, message text and images into
 * detail when Unity calls Start. It then binds the button to a virtual handler and calls InitUI.
 * Paths start at bg, with no Panel wrapper as in FreeDropsChinaPanelBase. Setup errors are logged
 * instead of thrown.
 */
using UnityEngine;
using System;
using DG.Tweening;
using UnityEngine.UI;

public class FreeDropsPanelBase : BasePanel
{
	public FreeDropsPanelDetail detail;
	// Use this for initialization
	void Start ()
	{
		// The lookups must succeed before InitUI runs; a missing child throws, is logged, and
		// skips InitUI.
		try
		{
			SetAllMemberValue();
			InitUI();
		}
		catch(Exception e)
		{
			Debug.LogError( "UI error :" + e );
		}
	}
	/// <summary>
	/// Resolves every component relative to this panel's root, under bg. The button here is named
	/// "Retryt_Button", so its paths differ from the China variant's "RetrytBtn".
	/// </summary>
	public void SetAllMemberValue()
	{
		detail.Level_Interface_Level_S_Text = gameObject.transform.Find("bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<Text>();
		detail.Level_Interface_Level_S_Shadow = gameObject.transform.Find("bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Level_Interface_Level_S_ContentSizeFitter = gameObject.transform.Find("bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Titlebg_Image = gameObject.transform.Find("bg/Titlebg").gameObject.GetComponent<Image>();
		detail.Fail_InterFace_Restart_Text = gameObject.transform.Find("bg/Retryt_Button/Fail_InterFace_Restart").gameObject.GetComponent<Text>();
		detail.Fail_InterFace_Restart_Shadow = gameObject.transform.Find("bg/Retryt_Button/Fail_InterFace_Restart").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Fail_InterFace_Restart_ContentSizeFitter = gameObject.transform.Find("bg/Retryt_Button/Fail_InterFace_Restart").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Retryt_Button_Image = gameObject.transform.Find("bg/Retryt_Button").gameObject.GetComponent<Image>();
		detail.Retryt_Button_Button = gameObject.transform.Find("bg/Retryt_Button").gameObject.GetComponent<Button>();
		detail.Fail_InterFace_Restart1_Text = gameObject.transform.Find("bg/Image/Image/Fail_InterFace_Restart (1)").gameObject.GetComponent<Text>();
		detail.Fail_InterFace_Restart1_Shadow = gameObject.transform.Find("bg/Image/Image/Fail_InterFace_Restart (1)").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Fail_InterFace_Restart1_ContentSizeFitter = gameObject.transform.Find("bg/Image/Image/Fail_InterFace_Restart (1)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Image_Image = gameObject.transform.Find("bg/Image/Image").gameObject.GetComponent<Image>();
		detail.Image_Image = gameObject.transform.Find("bg/Image").gameObject.GetComponent<Image>();
		detail.bg_Image = gameObject.transform.Find("bg").gameObject.GetComponent<Image>();
		// Adds BtnAnimationBase with type NONE and routes clicks to OnRetryt_Button.
		BtnAnimationBase BtnAnimationBase_Retryt_Button = detail.Retryt_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		BtnAnimationBase_Retryt_Button.SetType(BtnType.NONE);
		BtnAnimationBase_Retryt_Button.SetAction(OnRetryt_Button);
	}
	public virtual void InitUI()
	{
	}
	/// <summary>
	/// Does nothing unless a subclass overrides it.
	/// </summary>
	public virtual void OnRetryt_Button()
	{
	}
}
