/*
 * Binds a panel's children under "bg" into detail when Unity calls Start, then attaches
 * BtnAnimationBase handlers to BuyButton and S_Close and calls InitUI. Any exception is logged
 * rather than rethrown. Here the close handler has no default body, so neither button does
 * anything until a subclass overrides the handlers.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuySkillPanelBase : BasePanel
{

	public BuySkillPanelDetail detail;

	// Use this for initialization
	void Start()
	{ 
		// Lookups, wiring and InitUI share one try block, so a failure part-way leaves later
		// fields unset and both buttons unwired.
		try{
			SetAllMemberValue ();
			InitUI();
		}
		catch(System.Exception e){
			Debug.LogError("UI error :"+e);
		}
	}

	/// <summary>
	/// Every path is relative to this transform. A missing child makes Transform.Find return null
	/// and the following .gameObject access throw, while a missing component only stores null.
	/// </summary>
	public void SetAllMemberValue()
	{
		detail.Image_Image = transform.Find("bg/Image").gameObject.GetComponent<Image>();
		detail.boosters_x1_Image = transform.Find("bg/Skillicon/boosters_x1").gameObject.GetComponent<Image>();
		detail.Skillicon_Image = transform.Find("bg/Skillicon").gameObject.GetComponent<Image>();
		detail.Image_Image = transform.Find("bg/Titlebg/Image").gameObject.GetComponent<Image>();
		detail.SKILLBUYTITLE_Text = transform.Find("bg/Titlebg/SKILLBUYTITLE").gameObject.GetComponent<Text>();
		detail.SKILLBUYTITLE_Shadow = transform.Find("bg/Titlebg/SKILLBUYTITLE").gameObject.GetComponent<Shadow>();
		detail.SKILLBUYTITLE_ContentSizeFitter = transform.Find("bg/Titlebg/SKILLBUYTITLE").gameObject.GetComponent<ContentSizeFitter>();
		detail.Titlebg_Image = transform.Find("bg/Titlebg").gameObject.GetComponent<Image>();
		detail.RetryText_Text = transform.Find("bg/BuyButton/RetryText").gameObject.GetComponent<Text>();
		detail.Image_Image = transform.Find("bg/BuyButton/Image").gameObject.GetComponent<Image>();
		detail.Gold_Text = transform.Find("bg/BuyButton/Gold").gameObject.GetComponent<Text>();
		detail.Gold_Shadow = transform.Find("bg/BuyButton/Gold").gameObject.GetComponent<Shadow>();
		detail.Gold_ContentSizeFitter = transform.Find("bg/BuyButton/Gold").gameObject.GetComponent<ContentSizeFitter>();
		detail.BuyButton_Image = transform.Find("bg/BuyButton").gameObject.GetComponent<Image>();
		detail.BuyButton_Button = transform.Find("bg/BuyButton").gameObject.GetComponent<Button>();
		detail.S_Close_Image = transform.Find("bg/S_Close").gameObject.GetComponent<Image>();
		detail.S_Close_Button = transform.Find("bg/S_Close").gameObject.GetComponent<Button>();
		detail.SKILLBUYREMARK_Text = transform.Find("bg/SKILLBUYREMARK").gameObject.GetComponent<Text>();
		detail.SKILLBUYREMARK_Shadow = transform.Find("bg/SKILLBUYREMARK").gameObject.GetComponent<Shadow>();
		detail.SKILLBUYREMARK_ContentSizeFitter = transform.Find("bg/SKILLBUYREMARK").gameObject.GetComponent<ContentSizeFitter>();
		detail.GoldIcon_Image = transform.Find("bg/GoldShow/GoldIcon").gameObject.GetComponent<Image>();
		detail.GoldText_Text = transform.Find("bg/GoldShow/GoldText").gameObject.GetComponent<Text>();
		detail.GoldText_Shadow = transform.Find("bg/GoldShow/GoldText").gameObject.GetComponent<Shadow>();
		detail.GoldShow_Image = transform.Find("bg/GoldShow").gameObject.GetComponent<Image>();
		detail.bg_Image = transform.Find("bg").gameObject.GetComponent<Image>();

		// Must follow the lookups, since it dereferences the Button fields filled above; a null
		// button here throws and ends Start's try block.
		var BuyButton_Button_BtnAnimation = detail.BuyButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		BuyButton_Button_BtnAnimation.SetType(BtnType.NONE);
		BuyButton_Button_BtnAnimation.SetAction(OnBuyButton);
		
		var S_Close_Button_BtnAnimation = detail.S_Close_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_Close_Button_BtnAnimation.SetType(BtnType.STATIC);
		S_Close_Button_BtnAnimation.SetAction(OnS_Close);
	}

	/// <summary>
	/// Runs once, after all fields are bound, as the place for subclasses to fill the bound texts
	/// and images.
	/// </summary>
	public virtual void InitUI()
	{

	}

	public virtual void OnBuyButton ()
	{
				}
	/// <summary>
	/// Empty, so S_Close does nothing here. An override must close the panel itself, for example
	/// through UI.Instance.ClosePanel as the other panels do.
	/// </summary>
	public virtual void OnS_Close ()
	{
				}



}
