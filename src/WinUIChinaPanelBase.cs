/*
 * Binds this panel's prefab hierarchy to typed fields, wires its buttons, then hands over to
 * subclasses. On Start, SetAllMemberValue looks up each child node by path and stores its
 * components in the shared detail object. It then adds a BtnAnimationBase to the Next and Close
 * buttons and routes their clicks to the virtual OnNextBtn and OnCloseBtn. InitUI runs only after
 * that, so subclasses such as WinUIChinaPanel can override it and the click handlers and read
 * components through detail.
 */
using System;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class WinUIChinaPanelBase : BasePanel
{
	/// <summary>
	/// This object must exist before Start runs. As a public [Serializable] field of a component,
	/// Unity normally creates it on load; if it is null, the first assignment throws and the error
	/// is logged.
	/// </summary>
	public WinUIChinaPanelDetail detail;


	/// <summary>
	/// Unity calls Start once, before the first frame update. If any lookup fails, the rest of
	/// SetAllMemberValue and all of InitUI are skipped and the error is only logged. Fields
	/// assigned before the failure keep their values.
	/// </summary>
	void Start ()
	{
		try 
		{
			SetAllMemberValue();
			InitUI();
		} 
		catch (System.Exception e)
		{
			UnityEngine.Debug.LogError("UI error :" + e);
		}
	}

	/// <summary>
	/// Paths are relative to this panel's transform and must match node names exactly, including
	/// suffixes such as " (1)". transform.Find returns null for a missing node, so the .gameObject
	/// access throws. GetComponent instead returns null when a node lacks the component, which
	/// leaves that field null without an error.
	/// </summary>
	public void SetAllMemberValue()
	{
			detail.center_Image = transform.Find("Panel/bg/center").gameObject.GetComponent<Image>();
		detail.Level_Interface_Level_S_Text = transform.Find("Panel/bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<Text>();
		detail.Level_Interface_Level_S_Shadow = transform.Find("Panel/bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<Shadow>();
		detail.Level_Interface_Level_S_ContentSizeFitter = transform.Find("Panel/bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<ContentSizeFitter>();
		detail.Titlebg_Image = transform.Find("Panel/bg/Titlebg").gameObject.GetComponent<Image>();
		// Nodes named "star3 (1)" and the like map to fields with the space and brackets dropped,
		// for example star31_Image.
		detail.star31_Image = transform.Find("Panel/bg/star3 (1)").gameObject.GetComponent<Image>();
		detail.star21_Image = transform.Find("Panel/bg/star2 (1)").gameObject.GetComponent<Image>();
		detail.star11_Image = transform.Find("Panel/bg/star1 (1)").gameObject.GetComponent<Image>();
		detail.star1_Image = transform.Find("Panel/bg/star1").gameObject.GetComponent<Image>();
		detail.star2_Image = transform.Find("Panel/bg/star2").gameObject.GetComponent<Image>();
		detail.star3_Image = transform.Find("Panel/bg/star3").gameObject.GetComponent<Image>();
		detail.Image_Image = transform.Find("Panel/bg/Image/Image").gameObject.GetComponent<Image>();
		detail.ChinaAddText_Text = transform.Find("Panel/bg/Image/ChinaAddText").gameObject.GetComponent<Text>();
		detail.ChinaAddText_Shadow = transform.Find("Panel/bg/Image/ChinaAddText").gameObject.GetComponent<Shadow>();
		detail.ChinaAddText_ContentSizeFitter = transform.Find("Panel/bg/Image/ChinaAddText").gameObject.GetComponent<ContentSizeFitter>();
			detail.Image_Image = transform.Find("Panel/bg/Image/Image").gameObject.GetComponent<Image>();
		detail.ChinaAddText1_Text = transform.Find("Panel/bg/Image/ChinaAddText (1)").gameObject.GetComponent<Text>();
		detail.ChinaAddText1_Shadow = transform.Find("Panel/bg/Image/ChinaAddText (1)").gameObject.GetComponent<Shadow>();
		detail.ChinaAddText1_ContentSizeFitter = transform.Find("Panel/bg/Image/ChinaAddText (1)").gameObject.GetComponent<ContentSizeFitter>();
			detail.Image_Image = transform.Find("Panel/bg/Image").gameObject.GetComponent<Image>();
		detail.Win_InterFace_Next_Text = transform.Find("Panel/bg/NextBtn/Win_InterFace_Next").gameObject.GetComponent<Text>();
		detail.Win_InterFace_Next_Shadow = transform.Find("Panel/bg/NextBtn/Win_InterFace_Next").gameObject.GetComponent<Shadow>();
		detail.Win_InterFace_Next_ContentSizeFitter = transform.Find("Panel/bg/NextBtn/Win_InterFace_Next").gameObject.GetComponent<ContentSizeFitter>();
		detail.NextBtn_Image = transform.Find("Panel/bg/NextBtn").gameObject.GetComponent<Image>();
		detail.NextBtn_Button = transform.Find("Panel/bg/NextBtn").gameObject.GetComponent<Button>();
		detail.CloseBtn_Image = transform.Find("Panel/bg/CloseBtn").gameObject.GetComponent<Image>();
		detail.CloseBtn_Button = transform.Find("Panel/bg/CloseBtn").gameObject.GetComponent<Button>();
		detail.Score_Text = transform.Find("Panel/bg/Score").gameObject.GetComponent<Text>();
		detail.Score_Shadow = transform.Find("Panel/bg/Score").gameObject.GetComponent<Shadow>();
		detail.Score_ContentSizeFitter = transform.Find("Panel/bg/Score").gameObject.GetComponent<ContentSizeFitter>();
		detail.Win_InterFace_Score_Text = transform.Find("Panel/bg/Win_InterFace_Score").gameObject.GetComponent<Text>();
		detail.Win_InterFace_Score_Shadow = transform.Find("Panel/bg/Win_InterFace_Score").gameObject.GetComponent<Shadow>();
		detail.Win_InterFace_Score_ContentSizeFitter = transform.Find("Panel/bg/Win_InterFace_Score").gameObject.GetComponent<ContentSizeFitter>();
			detail.Image_Image = transform.Find("Panel/bg/Down/line/Image").gameObject.GetComponent<Image>();
		detail.line_Image = transform.Find("Panel/bg/Down/line").gameObject.GetComponent<Image>();
		detail.Score1_Text = transform.Find("Panel/bg/Down/startbg/Score (1)").gameObject.GetComponent<Text>();
		detail.Score1_Shadow = transform.Find("Panel/bg/Down/startbg/Score (1)").gameObject.GetComponent<Shadow>();
		detail.Score1_ContentSizeFitter = transform.Find("Panel/bg/Down/startbg/Score (1)").gameObject.GetComponent<ContentSizeFitter>();
			detail.Image_Image = transform.Find("Panel/bg/Down/startbg/Image").gameObject.GetComponent<Image>();
		detail.startbg_Image = transform.Find("Panel/bg/Down/startbg").gameObject.GetComponent<Image>();
			// Image_Image is written six times in this method, from different nodes. After the
			// method returns, only this last one, Panel/bg/Down/box/Image, remains.
			detail.Image_Image = transform.Find("Panel/bg/Down/box/Image").gameObject.GetComponent<Image>();
		detail.box_Image = transform.Find("Panel/bg/Down/box").gameObject.GetComponent<Image>();
		// Parents are looked up after their children. Each Find starts again from the panel root,
		// so this order does not change the result.
		detail.bg_Image = transform.Find("Panel/bg").gameObject.GetComponent<Image>();
		detail.Panel_Image = transform.Find("Panel").gameObject.GetComponent<Image>();
		// This needs NextBtn_Button assigned above; if that node had no Button, this access
		// throws. AddComponent attaches a new BtnAnimationBase on every call, so running
		// SetAllMemberValue twice gives each button two. The handler is created from a virtual
		// method, so a click reaches the subclass override.
		BtnAnimationBase NextBtn_Button_BtnAction = detail.NextBtn_Button.gameObject.AddComponent<BtnAnimationBase>();
		NextBtn_Button_BtnAction.SetType(BtnType.NONE);
		NextBtn_Button_BtnAction.SetAction(this.OnNextBtn);
		BtnAnimationBase CloseBtn_Button_BtnAction = detail.CloseBtn_Button.gameObject.AddComponent<BtnAnimationBase>();
		CloseBtn_Button_BtnAction.SetType(BtnType.NONE);
		CloseBtn_Button_BtnAction.SetAction(this.OnCloseBtn);
	}
	
	/// <summary>
	/// Runs only after every lookup has succeeded. WinUIChinaPanel overrides it to record the
	/// instance.
	/// </summary>
	public virtual void InitUI()
	{
	}
	/// <summary>
	/// Empty by default, so a Next or Close click does nothing unless a subclass overrides these
	/// handlers; WinUIChinaPanel overrides neither.
	/// </summary>
	public virtual void OnNextBtn()
	{
	}
	public virtual void OnCloseBtn()
	{
		
	}
}

/// <summary>
/// Holds one field per looked-up component of this panel, and only SetAllMemberValue fills it.
/// Fields for components that a node lacks stay null.
/// </summary>
[Serializable]
public class WinUIChinaPanelDetail
{
	public Image center_Image; 
	public Text Level_Interface_Level_S_Text; 
	public Shadow Level_Interface_Level_S_Shadow; 
	public ContentSizeFitter Level_Interface_Level_S_ContentSizeFitter; 
	public Image Titlebg_Image; 
	public Image star31_Image; 
	public Image star21_Image; 
	public Image star11_Image; 
	public Image star1_Image; 
	public Image star2_Image; 
	public Image star3_Image; 
	public Image Image_Image; 
	public Text ChinaAddText_Text; 
	public Shadow ChinaAddText_Shadow; 
	public ContentSizeFitter ChinaAddText_ContentSizeFitter; 
	public Text ChinaAddText1_Text; 
	public Shadow ChinaAddText1_Shadow; 
	public ContentSizeFitter ChinaAddText1_ContentSizeFitter; 
	public Text Win_InterFace_Next_Text; 
	public Shadow Win_InterFace_Next_Shadow; 
	public ContentSizeFitter Win_InterFace_Next_ContentSizeFitter; 
	public Image NextBtn_Image; 
	public Button NextBtn_Button; 
	public Image CloseBtn_Image; 
	public Button CloseBtn_Button; 
	public Text Score_Text; 
	public Shadow Score_Shadow; 
	public ContentSizeFitter Score_ContentSizeFitter; 
	public Text Win_InterFace_Score_Text; 
	public Shadow Win_InterFace_Score_Shadow; 
	public ContentSizeFitter Win_InterFace_Score_ContentSizeFitter; 
	public Image line_Image; 
	public Text Score1_Text; 
	public Shadow Score1_Shadow; 
	public ContentSizeFitter Score1_ContentSizeFitter; 
	public Image startbg_Image; 
	public Image box_Image; 
	public Image bg_Image; 
	public Image Panel_Image; 
}
