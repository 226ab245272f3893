/*
 * Binds a panel nested under "Panel/bg" into detail when Unity calls Start, including an
 * InputField with its Placeholder and Text children. It then attaches BtnAnimationBase handlers to
 * S_CdKeyButton and S_CloseButton and calls InitUI. Any exception is logged and stops the
 * remaining setup. Closing goes through UI.Instance.ClosePanel by default, and the S_CdKeyButton
 * handler is left empty for a subclass.
 */
using UnityEngine;
using UnityEngine.UI;

public class CdKey2PanelBase : BasePanel
{

	public CdKey2PanelDetail detail;

	// Use this for initialization
	void Start()
	{ 
		// Because one try wraps both calls, InitUI never runs if a lookup fails, and a failure
		// mid-lookup leaves the later fields and both buttons unbound.
		try{
			SetAllMemberValue ();
			InitUI();
		}
		catch(System.Exception e){
			Debug.LogError("UI error :"+e);
		}
	}

	/// <summary>
	/// All paths start at "Panel", so this script must sit on the parent of that child. Each path
	/// must exist or the .gameObject access throws, while an absent component leaves null in the
	/// field.
	/// </summary>
	public void SetAllMemberValue()
	{
		detail.CdKeyText1_Text = transform.Find("Panel/bg/Image/CdKeyText (1)").gameObject.GetComponent<Text>();
		detail.CdKeyText1_Shadow = transform.Find("Panel/bg/Image/CdKeyText (1)").gameObject.GetComponent<Shadow>();
		detail.CdKeyText1_ContentSizeFitter = transform.Find("Panel/bg/Image/CdKeyText (1)").gameObject.GetComponent<ContentSizeFitter>();
		detail.CdKeyText_Text = transform.Find("Panel/bg/Image/S_CdKeyButton/CdKeyText").gameObject.GetComponent<Text>();
		detail.CdKeyText_Shadow = transform.Find("Panel/bg/Image/S_CdKeyButton/CdKeyText").gameObject.GetComponent<Shadow>();
		detail.CdKeyText_ContentSizeFitter = transform.Find("Panel/bg/Image/S_CdKeyButton/CdKeyText").gameObject.GetComponent<ContentSizeFitter>();
		detail.S_CdKeyButton_Image = transform.Find("Panel/bg/Image/S_CdKeyButton").gameObject.GetComponent<Image>();
		detail.S_CdKeyButton_Button = transform.Find("Panel/bg/Image/S_CdKeyButton").gameObject.GetComponent<Button>();
		detail.Image_Image = transform.Find("Panel/bg/Image/Image").gameObject.GetComponent<Image>();
		detail.CdKeyText2_Text = transform.Find("Panel/bg/Image/CdKeyText (2)").gameObject.GetComponent<Text>();
		detail.CdKeyText2_Shadow = transform.Find("Panel/bg/Image/CdKeyText (2)").gameObject.GetComponent<Shadow>();
		detail.CdKeyText2_ContentSizeFitter = transform.Find("Panel/bg/Image/CdKeyText (2)").gameObject.GetComponent<ContentSizeFitter>();
		detail.CdKeyText3_Text = transform.Find("Panel/bg/Image/CdKeyText (3)").gameObject.GetComponent<Text>();
		detail.CdKeyText3_Shadow = transform.Find("Panel/bg/Image/CdKeyText (3)").gameObject.GetComponent<Shadow>();
		detail.CdKeyText3_ContentSizeFitter = transform.Find("Panel/bg/Image/CdKeyText (3)").gameObject.GetComponent<ContentSizeFitter>();
		detail.Image_Image = transform.Find("Panel/bg/Image").gameObject.GetComponent<Image>();
		detail.Titlebg_Image = transform.Find("Panel/bg/Titlebg").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Image = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<Button>();
		detail.Title_Text = transform.Find("Panel/bg/Title").gameObject.GetComponent<Text>();
		detail.Title_Shadow = transform.Find("Panel/bg/Title").gameObject.GetComponent<Shadow>();
		detail.Title_ContentSizeFitter = transform.Find("Panel/bg/Title").gameObject.GetComponent<ContentSizeFitter>();
		detail.Placeholder_Text = transform.Find("Panel/bg/InputField/Placeholder").gameObject.GetComponent<Text>();
		detail.Text_Text = transform.Find("Panel/bg/InputField/Text").gameObject.GetComponent<Text>();
		detail.InputField_Image = transform.Find("Panel/bg/InputField").gameObject.GetComponent<Image>();
		detail.InputField_InputField = transform.Find("Panel/bg/InputField").gameObject.GetComponent<InputField>();
		detail.bg_Image = transform.Find("Panel/bg").gameObject.GetComponent<Image>();
		detail.Panel_Image = transform.Find("Panel").gameObject.GetComponent<Image>();

		// Both buttons use BtnType.STATIC. This step needs the Button fields found above, so it
		// cannot move before the lookups.
		var S_CdKeyButton_Button_BtnAnimation = detail.S_CdKeyButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_CdKeyButton_Button_BtnAnimation.SetType(BtnType.STATIC);
		S_CdKeyButton_Button_BtnAnimation.SetAction(OnS_CdKeyButton);
		
		var S_CloseButton_Button_BtnAnimation = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_CloseButton_Button_BtnAnimation.SetType(BtnType.STATIC);
		S_CloseButton_Button_BtnAnimation.SetAction(OnS_CloseButton);
	}

	/// <summary>
	/// Empty here; it is called once after binding so subclasses can set texts or the InputField's
	/// initial state.
	/// </summary>
	public virtual void InitUI()
	{

	}

	/// <summary>
	/// Registered for S_CdKeyButton; it does nothing unless overridden.
	/// </summary>
	public virtual void OnS_CdKeyButton ()
	{
				}
	/// <summary>
	/// Default close handler: it asks the UI singleton to close the panel with the arguments true
	/// and false. An override that replaces it must close the panel itself or call base.
	/// </summary>
	public virtual void OnS_CloseButton ()
	{
	UI.Instance.ClosePanel(true,false);
		}



}
