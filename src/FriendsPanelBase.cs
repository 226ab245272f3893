/*
 * Base for a friends panel that caches its images, title and two buttons from the root when Unity
 * calls Start. It then wires a connect button and a close button before calling InitUI. Close
 * defaults to asking the shared UI instance to close a panel, while connect does nothing until
 * overridden.
 */
using UnityEngine;
using System;
using DG.Tweening;
using UnityEngine.UI;

public class FriendsPanelBase : BasePanel
{
	public FriendsPanelDetail detail;
	// Use this for initialization
	void Start ()
	{
		// A missing child throws during the lookups; the catch logs it and InitUI is skipped.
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
	/// Reads each component by a path relative to this panel's root and stores it in detail.
	/// </summary>
	public void SetAllMemberValue()
	{
		detail.Image_Image = gameObject.transform.Find("Image").gameObject.GetComponent<Image>();
		detail.Connect_Button_Image = gameObject.transform.Find("Connect_Button").gameObject.GetComponent<Image>();
		detail.Connect_Button_Button = gameObject.transform.Find("Connect_Button").gameObject.GetComponent<Button>();
		detail.S_CloseButton_Image = gameObject.transform.Find("S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = gameObject.transform.Find("S_CloseButton").gameObject.GetComponent<Button>();
		detail.Image_Image = gameObject.transform.Find("Image (1)/Image").gameObject.GetComponent<Image>();
		detail.Image1_Image = gameObject.transform.Find("Image (1)").gameObject.GetComponent<Image>();
		// These paths contain a space after "Titlebg", so the child in the hierarchy must carry
		// the same trailing space for Find to match.
		detail.playwithfirends_Text = gameObject.transform.Find("Titlebg /playwithfirends").gameObject.GetComponent<Text>();
		detail.playwithfirends_Shadow = gameObject.transform.Find("Titlebg /playwithfirends").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.playwithfirends_ContentSizeFitter = gameObject.transform.Find("Titlebg /playwithfirends").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Titlebg_Image = gameObject.transform.Find("Titlebg ").gameObject.GetComponent<Image>();
		detail.Image_Image = gameObject.transform.Find("Image1/Image").gameObject.GetComponent<Image>();
		detail.Image1_Image = gameObject.transform.Find("Image1").gameObject.GetComponent<Image>();
		detail.Image_Image = gameObject.transform.Find("Image2/Image").gameObject.GetComponent<Image>();
		detail.Image2_Image = gameObject.transform.Find("Image2").gameObject.GetComponent<Image>();
		// Connect gets type NONE and close gets STATIC; both clicks go through the added
		// BtnAnimationBase.
		BtnAnimationBase BtnAnimationBase_Connect_Button = detail.Connect_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		BtnAnimationBase_Connect_Button.SetType(BtnType.NONE);
		BtnAnimationBase_Connect_Button.SetAction(OnConnect_Button);
		BtnAnimationBase BtnAnimationBase_S_CloseButton = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		BtnAnimationBase_S_CloseButton.SetType(BtnType.STATIC);
		BtnAnimationBase_S_CloseButton.SetAction(OnS_CloseButton);
	}
	public virtual void InitUI()
	{
	}
	public virtual void OnConnect_Button()
	{
	}
	/// <summary>
	/// Same default close as the challenge panel; a subclass can override it.
	/// </summary>
	public virtual void OnS_CloseButton()
	{
		UI.Instance.ClosePanel(true, false);
	}
}
