/*
 * Finds this panel's UI components by fixed child paths under its own transform, stores them in
 * detail, and then attaches a BtnAnimationBase to the retry and close buttons so that their clicks
 * call OnRetryt_Button and OnS_CloseButton. Start runs SetAllMemberValue before InitUI, so InitUI
 * overrides can read a filled detail. Derived panels add their behaviour by overriding InitUI and
 * the click handlers. Only closing has a default body.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class GoogleVideoPanelBase : BasePanel
{
	public GoogleVideoPanelDetail detail; 

	void Start()
	{
		// Any exception from a missing child or component is logged and swallowed here. It stops
		// SetAllMemberValue partway, so later fields stay unset, no BtnAnimationBase is added and
		// InitUI does not run.
		try{
			SetAllMemberValue();
			InitUI();
		}catch(System.Exception e) { Debug.LogError("UI error :" + e); }
	}

	public void SetAllMemberValue()
	{
		// Each path is relative to this transform and must match the hierarchy names exactly,
		// including spaces and parentheses. Transform.Find returns null for a wrong path, so the
		// .gameObject access throws and ends the whole setup.
		detail.Fail_InterFace_Restart2_Text = transform.Find("bg/Image/Image/Fail_InterFace_Restart (2)").gameObject.GetComponent<Text>();
		detail.Fail_InterFace_Restart2_Shadow = transform.Find("bg/Image/Image/Fail_InterFace_Restart (2)").gameObject.GetComponent<Shadow>();
		detail.Fail_InterFace_Restart2_ContentSizeFitter = transform.Find("bg/Image/Image/Fail_InterFace_Restart (2)").gameObject.GetComponent<ContentSizeFitter>();
		detail.Image_Image = transform.Find("bg/Image/Image").gameObject.GetComponent<Image>();
		detail.Image_Image = transform.Find("bg/Image").gameObject.GetComponent<Image>();
		detail.Level_Interface_Level_S_Text = transform.Find("bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<Text>();
		detail.Level_Interface_Level_S_Shadow = transform.Find("bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<Shadow>();
		detail.Level_Interface_Level_S_ContentSizeFitter = transform.Find("bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<ContentSizeFitter>();
		detail.Titlebg_Image = transform.Find("bg/Titlebg").gameObject.GetComponent<Image>();
		detail.Fail_InterFace_Restart_Text = transform.Find("bg/Retryt_Button/Fail_InterFace_Restart").gameObject.GetComponent<Text>();
		detail.Fail_InterFace_Restart_Shadow = transform.Find("bg/Retryt_Button/Fail_InterFace_Restart").gameObject.GetComponent<Shadow>();
		detail.Fail_InterFace_Restart_ContentSizeFitter = transform.Find("bg/Retryt_Button/Fail_InterFace_Restart").gameObject.GetComponent<ContentSizeFitter>();
		detail.Image_Image = transform.Find("bg/Retryt_Button/Image").gameObject.GetComponent<Image>();
		detail.Retryt_Button_Image = transform.Find("bg/Retryt_Button").gameObject.GetComponent<Image>();
		detail.Retryt_Button_Button = transform.Find("bg/Retryt_Button").gameObject.GetComponent<Button>();
		detail.S_CloseButton_Image = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Button>();
		detail.bg_Image = transform.Find("bg").gameObject.GetComponent<Image>();

        // The buttons are wired only after every lookup above has run, so the handlers see
        // complete references. Each call adds a new BtnAnimationBase, so this method must run only
        // once per panel instance.
        BtnAnimationBase Retryt_Button_Button_SCRIPT = detail.Retryt_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
        Retryt_Button_Button_SCRIPT.SetType(BtnType.NONE);
        Retryt_Button_Button_SCRIPT.SetAction(OnRetryt_Button);

        BtnAnimationBase S_CloseButton_Button_SCRIPT = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
        S_CloseButton_Button_SCRIPT.SetType(BtnType.STATIC);
        S_CloseButton_Button_SCRIPT.SetAction(OnS_CloseButton);

	}


	public virtual void InitUI()
	{

	}

	public virtual void OnRetryt_Button()
	{
		
	}

	/// <summary>
	/// This default is used when a derived panel does not override it. An override that still wants
	/// the panel closed must call base or ClosePanel itself.
	/// </summary>
	public virtual void OnS_CloseButton()
	{
		UI.Instance.ClosePanel(true, false);
	}

}
