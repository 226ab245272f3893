/*
 * Binds like the nested variant, but is rooted at "bg" directly under this transform, with a
 * second group of CdKeyText labels under "bg/Image (2)". Start looks up every child by path and
 * stores its components in detail. It then attaches BtnAnimationBase handlers to CdKeyButton
 * (BtnType.NONE) and S_CloseButton (BtnType.STATIC) and calls InitUI. An exception anywhere is
 * logged and ends setup. The close handler defaults to UI.Instance.ClosePanel, and the CdKeyButton
 * handler is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class CdKeyPanelBase : BasePanel
{

	public CdKeyPanelDetail detail;

	// Use this for initialization
	void Start()
	{ 
		// SetAllMemberValue must finish before InitUI, since InitUI overrides rely on detail being
		// filled; a throw in the first call skips the second.
		try{
			SetAllMemberValue ();
			InitUI();
		}
		catch(System.Exception e){
			// The exception is only logged, and nothing here hides or destroys the panel, so it
			// stays in the scene even when its setup stopped early.
			Debug.LogError("UI error :"+e);
		}
	}

	/// <summary>
	/// Each path is matched name by name against the hierarchy below this transform, including
	/// suffixes such as " (1)". A wrong name makes Transform.Find return null and the .gameObject
	/// access throw, whereas a missing component only stores null.
	/// </summary>
	public void SetAllMemberValue()
	{
		detail.CdKeyText1_Text = transform.Find("bg/Image/CdKeyText (1)").gameObject.GetComponent<Text>();
		detail.CdKeyText1_Shadow = transform.Find("bg/Image/CdKeyText (1)").gameObject.GetComponent<Shadow>();
		detail.CdKeyText1_ContentSizeFitter = transform.Find("bg/Image/CdKeyText (1)").gameObject.GetComponent<ContentSizeFitter>();
		detail.CdKeyText_Text = transform.Find("bg/Image/CdKeyButton/CdKeyText").gameObject.GetComponent<Text>();
		detail.CdKeyText_Shadow = transform.Find("bg/Image/CdKeyButton/CdKeyText").gameObject.GetComponent<Shadow>();
		detail.CdKeyText_ContentSizeFitter = transform.Find("bg/Image/CdKeyButton/CdKeyText").gameObject.GetComponent<ContentSizeFitter>();
		detail.CdKeyButton_Image = transform.Find("bg/Image/CdKeyButton").gameObject.GetComponent<Image>();
		detail.CdKeyButton_Button = transform.Find("bg/Image/CdKeyButton").gameObject.GetComponent<Button>();
		detail.Image_Image = transform.Find("bg/Image/Image").gameObject.GetComponent<Image>();
		detail.CdKeyText2_Text = transform.Find("bg/Image/CdKeyText (2)").gameObject.GetComponent<Text>();
		detail.CdKeyText2_Shadow = transform.Find("bg/Image/CdKeyText (2)").gameObject.GetComponent<Shadow>();
		detail.CdKeyText2_ContentSizeFitter = transform.Find("bg/Image/CdKeyText (2)").gameObject.GetComponent<ContentSizeFitter>();
		detail.CdKeyText3_Text = transform.Find("bg/Image/CdKeyText (3)").gameObject.GetComponent<Text>();
		detail.CdKeyText3_Shadow = transform.Find("bg/Image/CdKeyText (3)").gameObject.GetComponent<Shadow>();
		detail.CdKeyText3_ContentSizeFitter = transform.Find("bg/Image/CdKeyText (3)").gameObject.GetComponent<ContentSizeFitter>();
		detail.Image_Image = transform.Find("bg/Image").gameObject.GetComponent<Image>();
		detail.Titlebg_Image = transform.Find("bg/Titlebg").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Image = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Button>();
		detail.Title_Text = transform.Find("bg/Title").gameObject.GetComponent<Text>();
		detail.Title_Shadow = transform.Find("bg/Title").gameObject.GetComponent<Shadow>();
		detail.Title_ContentSizeFitter = transform.Find("bg/Title").gameObject.GetComponent<ContentSizeFitter>();
		detail.Placeholder_Text = transform.Find("bg/InputField/Placeholder").gameObject.GetComponent<Text>();
		detail.Text_Text = transform.Find("bg/InputField/Text").gameObject.GetComponent<Text>();
		detail.InputField_Image = transform.Find("bg/InputField").gameObject.GetComponent<Image>();
		detail.InputField_InputField = transform.Find("bg/InputField").gameObject.GetComponent<InputField>();
		detail.Image1_Image = transform.Find("bg/Image (1)").gameObject.GetComponent<Image>();
		detail.Image_Image = transform.Find("bg/Image (2)/Image").gameObject.GetComponent<Image>();
		// The three labels under "Image (2)" follow the same Text, Shadow and ContentSizeFitter
		// pattern as those under "bg/Image", with each triple read from one child.
		detail.CdKeyText4_Text = transform.Find("bg/Image (2)/CdKeyText (4)").gameObject.GetComponent<Text>();
		detail.CdKeyText4_Shadow = transform.Find("bg/Image (2)/CdKeyText (4)").gameObject.GetComponent<Shadow>();
		detail.CdKeyText4_ContentSizeFitter = transform.Find("bg/Image (2)/CdKeyText (4)").gameObject.GetComponent<ContentSizeFitter>();
		detail.CdKeyText5_Text = transform.Find("bg/Image (2)/CdKeyText (5)").gameObject.GetComponent<Text>();
		detail.CdKeyText5_Shadow = transform.Find("bg/Image (2)/CdKeyText (5)").gameObject.GetComponent<Shadow>();
		detail.CdKeyText5_ContentSizeFitter = transform.Find("bg/Image (2)/CdKeyText (5)").gameObject.GetComponent<ContentSizeFitter>();
		detail.CdKeyText6_Text = transform.Find("bg/Image (2)/CdKeyText (6)").gameObject.GetComponent<Text>();
		detail.CdKeyText6_Shadow = transform.Find("bg/Image (2)/CdKeyText (6)").gameObject.GetComponent<Shadow>();
		detail.CdKeyText6_ContentSizeFitter = transform.Find("bg/Image (2)/CdKeyText (6)").gameObject.GetComponent<ContentSizeFitter>();
		detail.Image2_Image = transform.Find("bg/Image (2)").gameObject.GetComponent<Image>();
		detail.bg_Image = transform.Find("bg").gameObject.GetComponent<Image>();

		// Needs the Button fields set above. Each AddComponent call adds a fresh BtnAnimationBase,
		// so a repeated call to this public method adds another one to the same button.
		var CdKeyButton_Button_BtnAnimation = detail.CdKeyButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		CdKeyButton_Button_BtnAnimation.SetType(BtnType.NONE);
		CdKeyButton_Button_BtnAnimation.SetAction(OnCdKeyButton);
		
		var S_CloseButton_Button_BtnAnimation = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_CloseButton_Button_BtnAnimation.SetType(BtnType.STATIC);
		S_CloseButton_Button_BtnAnimation.SetAction(OnS_CloseButton);
	}

	/// <summary>
	/// Empty hook, called once after binding.
	/// </summary>
	public virtual void InitUI()
	{

	}

	/// <summary>
	/// Registered for CdKeyButton; it does nothing unless a subclass overrides it.
	/// </summary>
	public virtual void OnCdKeyButton ()
	{
				}
	public virtual void OnS_CloseButton ()
	{
	// Forwards to the UI singleton's ClosePanel with true and false; overrides that still want the
	// panel closed must call base or ClosePanel.
	UI.Instance.ClosePanel(true,false);
		}



}
