/*
 * Finds this panel's components, from two sections under bg and a GoldShow group at the root, and
 * stores them into detail. It then links Buy_Button, S_CloseButton, BuybtnMovie and FreeBtn to
 * virtual handlers through added BtnAnimationBase components. Start does the lookup before InitUI
 * in one try block, so InitUI runs only with a filled detail. Only the close handler has a default
 * body. Buying, the movie button and the free button do nothing until a derived panel overrides
 * them.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class LoseBuyStepPanelBase : BasePanel
{
	public LoseBuyStepPanelDetail detail; 

	void Start()
	{
		// The first exception from a bad path, a missing component or a null detail is logged
		// here. Setup stops at that point: later fields stay unassigned, the four buttons may lack
		// their hooks, and InitUI never runs.
		try{
			SetAllMemberValue();
			InitUI();
		}catch(System.Exception e) { Debug.LogError("UI error :" + e); }
	}

	public void SetAllMemberValue()
	{
		detail.Image_Image = transform.Find("bg/Image").gameObject.GetComponent<Image>();
		// Names such as "BuyTitle (1)" and "Image (3)" must be written exactly, with the space and
		// parentheses, for Transform.Find to match them. Renaming them in the hierarchy breaks
		// these lines.
		detail.BuyTitle1_Text = transform.Find("bg/Lose2/BuyTitle (1)").gameObject.GetComponent<Text>();
		detail.BuyTitle1_Shadow = transform.Find("bg/Lose2/BuyTitle (1)").gameObject.GetComponent<Shadow>();
		detail.BuyTitle1_ContentSizeFitter = transform.Find("bg/Lose2/BuyTitle (1)").gameObject.GetComponent<ContentSizeFitter>();
		detail.Count1_Text = transform.Find("bg/Lose2/Image/Count1").gameObject.GetComponent<Text>();
		detail.Count1_Shadow = transform.Find("bg/Lose2/Image/Count1").gameObject.GetComponent<Shadow>();
		detail.Count1_ContentSizeFitter = transform.Find("bg/Lose2/Image/Count1").gameObject.GetComponent<ContentSizeFitter>();
		detail.Image_Image = transform.Find("bg/Lose2/Image").gameObject.GetComponent<Image>();
		detail.Count2_Text = transform.Find("bg/Lose2/Count2").gameObject.GetComponent<Text>();
		detail.Count2_Shadow = transform.Find("bg/Lose2/Count2").gameObject.GetComponent<Shadow>();
		detail.Count2_ContentSizeFitter = transform.Find("bg/Lose2/Count2").gameObject.GetComponent<ContentSizeFitter>();
		detail.Lose2_Image = transform.Find("bg/Lose2").gameObject.GetComponent<Image>();
		detail.Image1_Image = transform.Find("bg/Lose1/Image (1)").gameObject.GetComponent<Image>();
		detail.Image2_Image = transform.Find("bg/Lose1/Image (2)").gameObject.GetComponent<Image>();
		detail.BuyText_Text = transform.Find("bg/BuyText").gameObject.GetComponent<Text>();
		detail.BuyText_Shadow = transform.Find("bg/BuyText").gameObject.GetComponent<Shadow>();
		detail.BuyText_ContentSizeFitter = transform.Find("bg/BuyText").gameObject.GetComponent<ContentSizeFitter>();
		detail.moneyico_Image = transform.Find("bg/Buy_Button/moneyico").gameObject.GetComponent<Image>();
		detail.iGold_Text = transform.Find("bg/Buy_Button/iGold").gameObject.GetComponent<Text>();
		detail.iGold_Shadow = transform.Find("bg/Buy_Button/iGold").gameObject.GetComponent<Shadow>();
		detail.iGold_ContentSizeFitter = transform.Find("bg/Buy_Button/iGold").gameObject.GetComponent<ContentSizeFitter>();
		detail.Buy_Button_Image = transform.Find("bg/Buy_Button").gameObject.GetComponent<Image>();
		// The Button is read here and used below as the object that receives BtnAnimationBase. If
		// it is null, the AddComponent line for it throws inside Start's try.
		detail.Buy_Button_Button = transform.Find("bg/Buy_Button").gameObject.GetComponent<Button>();
		detail.S_CloseButton_Image = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Button>();
		detail.BuyTitle_Text = transform.Find("bg/Image (3)/BuyTitle").gameObject.GetComponent<Text>();
		detail.BuyTitle_Shadow = transform.Find("bg/Image (3)/BuyTitle").gameObject.GetComponent<Shadow>();
		detail.BuyTitle_ContentSizeFitter = transform.Find("bg/Image (3)/BuyTitle").gameObject.GetComponent<ContentSizeFitter>();
		detail.Image3_Image = transform.Find("bg/Image (3)").gameObject.GetComponent<Image>();
		detail.iGold_Text = transform.Find("bg/BuybtnMovie/iGold").gameObject.GetComponent<Text>();
		detail.iGold_Shadow = transform.Find("bg/BuybtnMovie/iGold").gameObject.GetComponent<Shadow>();
		detail.iGold_ContentSizeFitter = transform.Find("bg/BuybtnMovie/iGold").gameObject.GetComponent<ContentSizeFitter>();
		detail.BuybtnMovie_Image = transform.Find("bg/BuybtnMovie").gameObject.GetComponent<Image>();
		detail.BuybtnMovie_Button = transform.Find("bg/BuybtnMovie").gameObject.GetComponent<Button>();
		detail.Image_Image = transform.Find("bg/Image").gameObject.GetComponent<Image>();
		detail.CloseTime_Text = transform.Find("bg/CloseTime").gameObject.GetComponent<Text>();
		detail.CloseTime_Shadow = transform.Find("bg/CloseTime").gameObject.GetComponent<Shadow>();
		detail.CloseTime_ContentSizeFitter = transform.Find("bg/CloseTime").gameObject.GetComponent<ContentSizeFitter>();
		detail.free_Text = transform.Find("bg/FreeBtn/free").gameObject.GetComponent<Text>();
		detail.free_Shadow = transform.Find("bg/FreeBtn/free").gameObject.GetComponent<Shadow>();
		detail.free_ContentSizeFitter = transform.Find("bg/FreeBtn/free").gameObject.GetComponent<ContentSizeFitter>();
		detail.FreeBtn_Image = transform.Find("bg/FreeBtn").gameObject.GetComponent<Image>();
		detail.FreeBtn_Button = transform.Find("bg/FreeBtn").gameObject.GetComponent<Button>();
		detail.bg_Image = transform.Find("bg").gameObject.GetComponent<Image>();
		// GoldShow sits beside bg at the panel root, so these paths have no bg/ prefix. Moving it
		// under bg means updating all four lines.
		detail.GoldIcon_Image = transform.Find("GoldShow/GoldIcon").gameObject.GetComponent<Image>();
		detail.GoldText_Text = transform.Find("GoldShow/GoldText").gameObject.GetComponent<Text>();
		detail.GoldText_Shadow = transform.Find("GoldShow/GoldText").gameObject.GetComponent<Shadow>();
		detail.GoldShow_Image = transform.Find("GoldShow").gameObject.GetComponent<Image>();

        // Each BtnAnimationBase is added at runtime on top of whatever the object already has. A
        // button that already carries one would end up with two.
        BtnAnimationBase Buy_Button_Button_SCRIPT = detail.Buy_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
        Buy_Button_Button_SCRIPT.SetType(BtnType.NONE);
        Buy_Button_Button_SCRIPT.SetAction(OnBuy_Button);

        BtnAnimationBase S_CloseButton_Button_SCRIPT = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
        S_CloseButton_Button_SCRIPT.SetType(BtnType.STATIC);
        S_CloseButton_Button_SCRIPT.SetAction(OnS_CloseButton);

        // BuybtnMovie and FreeBtn use the same BtnType as Buy_Button. Only the close button is set
        // to STATIC.
        BtnAnimationBase BuybtnMovie_Button_SCRIPT = detail.BuybtnMovie_Button.gameObject.AddComponent<BtnAnimationBase>();
        BuybtnMovie_Button_SCRIPT.SetType(BtnType.NONE);
        BuybtnMovie_Button_SCRIPT.SetAction(OnBuybtnMovie);

        BtnAnimationBase FreeBtn_Button_SCRIPT = detail.FreeBtn_Button.gameObject.AddComponent<BtnAnimationBase>();
        FreeBtn_Button_SCRIPT.SetType(BtnType.NONE);
        FreeBtn_Button_SCRIPT.SetAction(OnFreeBtn);

	}


	public virtual void InitUI()
	{

	}

	/// <summary>
	/// The empty handlers below run on click only through the actions set above. Overriding them
	/// needs no further wiring, but renaming or removing one breaks the SetAction call that refers
	/// to it.
	/// </summary>
	public virtual void OnBuy_Button()
	{
		
	}

	/// <summary>
	/// This default close is used unless a derived panel overrides it. The buy, movie and free
	/// handlers have no fallback of their own.
	/// </summary>
	public virtual void OnS_CloseButton()
	{
		UI.Instance.ClosePanel(true, false);
	}

	public virtual void OnBuybtnMovie()
	{
		
	}

	public virtual void OnFreeBtn()
	{
		
	}

}
