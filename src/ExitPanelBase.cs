/*
 * Base for a panel with continue and confirm buttons that caches its title, two buttons, remark
 * text and images into detail when Unity calls Start. It then wires three buttons through
 * BtnAnimationBase and calls InitUI. All click handlers are empty virtual methods, so a subclass
 * decides what close, continue and confirm do. A broken child path is logged and stops setup
 * before InitUI.
 */
using UnityEngine;
using System;
using DG.Tweening;
using UnityEngine.UI;

public class ExitPanelBase : BasePanel
{
	public ExitPanelDetail detail;
	// Use this for initialization
	void Start ()
	{
		// A missing child throws on the chained gameObject access; the catch logs it instead of
		// letting Start fail.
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
	/// Resolves each component by path from this panel's root and stores it in detail. The bg
	/// children come first, then the two buttons' labels and the buttons themselves, then the
	/// remark under Image.
	/// </summary>
	public void SetAllMemberValue()
	{
		detail.Titlebg_Image = gameObject.transform.Find("bg/Titlebg").gameObject.GetComponent<Image>();
		detail.S_Close_Button_Image = gameObject.transform.Find("bg/S_Close_Button").gameObject.GetComponent<Image>();
		detail.S_Close_Button_Button = gameObject.transform.Find("bg/S_Close_Button").gameObject.GetComponent<Button>();
		detail.Title_Text = gameObject.transform.Find("bg/Title").gameObject.GetComponent<Text>();
		detail.Title_Shadow = gameObject.transform.Find("bg/Title").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Title_ContentSizeFitter = gameObject.transform.Find("bg/Title").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.bg_Image = gameObject.transform.Find("bg").gameObject.GetComponent<Image>();
		// The continue, confirm and remark objects sit directly under the panel root, not under
		// bg.
		detail.ExitUIConBtn_Text = gameObject.transform.Find("Continue_Button/ExitUIConBtn").gameObject.GetComponent<Text>();
		detail.ExitUIConBtn_Shadow = gameObject.transform.Find("Continue_Button/ExitUIConBtn").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.ExitUIConBtn_ContentSizeFitter = gameObject.transform.Find("Continue_Button/ExitUIConBtn").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Continue_Button_Image = gameObject.transform.Find("Continue_Button").gameObject.GetComponent<Image>();
		detail.Continue_Button_Button = gameObject.transform.Find("Continue_Button").gameObject.GetComponent<Button>();
		detail.ExitUISureBtn_Text = gameObject.transform.Find("Sure_Button/ExitUISureBtn").gameObject.GetComponent<Text>();
		detail.ExitUISureBtn_Shadow = gameObject.transform.Find("Sure_Button/ExitUISureBtn").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.ExitUISureBtn_ContentSizeFitter = gameObject.transform.Find("Sure_Button/ExitUISureBtn").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Sure_Button_Image = gameObject.transform.Find("Sure_Button").gameObject.GetComponent<Image>();
		detail.Sure_Button_Button = gameObject.transform.Find("Sure_Button").gameObject.GetComponent<Button>();
		detail.Image1_Image = gameObject.transform.Find("Image (1)").gameObject.GetComponent<Image>();
		detail.ExitUIRemark_Text = gameObject.transform.Find("Image/ExitUIRemark").gameObject.GetComponent<Text>();
		detail.ExitUIRemark_Shadow = gameObject.transform.Find("Image/ExitUIRemark").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.ExitUIRemark_ContentSizeFitter = gameObject.transform.Find("Image/ExitUIRemark").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Image_Image = gameObject.transform.Find("Image").gameObject.GetComponent<Image>();
		// The close button gets the STATIC type, while continue and confirm below get NONE; each
		// is bound to its own virtual handler.
		BtnAnimationBase BtnAnimationBase_S_Close_Button = detail.S_Close_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		BtnAnimationBase_S_Close_Button.SetType(BtnType.STATIC);
		BtnAnimationBase_S_Close_Button.SetAction(OnS_Close_Button);
		BtnAnimationBase BtnAnimationBase_Continue_Button = detail.Continue_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		BtnAnimationBase_Continue_Button.SetType(BtnType.NONE);
		BtnAnimationBase_Continue_Button.SetAction(OnContinue_Button);
		BtnAnimationBase BtnAnimationBase_Sure_Button = detail.Sure_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		BtnAnimationBase_Sure_Button.SetType(BtnType.NONE);
		BtnAnimationBase_Sure_Button.SetAction(OnSure_Button);
	}
	public virtual void InitUI()
	{
	}
	/// <summary>
	/// The three handlers do nothing here, so clicking any button has no effect unless a subclass
	/// overrides it.
	/// </summary>
	public virtual void OnS_Close_Button()
	{
	}
	public virtual void OnContinue_Button()
	{
	}
	public virtual void OnSure_Button()
	{
	}
}
