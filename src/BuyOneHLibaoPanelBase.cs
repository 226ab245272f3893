/*
 * Uses the same binding scheme for a panel whose children sit directly under this transform. Start
 * fills detail from fixed child paths, attaches BtnAnimationBase handlers to the close and pay
 * buttons, then calls InitUI, logging any exception instead of throwing. The pay handler is empty
 * for subclasses, and close calls UI.Instance.ClosePanel.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyOneHLibaoPanelBase : BasePanel
{

	public BuyOneHLibaoPanelDetail detail;

	// Use this for initialization
	void Start()
	{ 
		// A failed lookup skips everything after it, including the button wiring and InitUI.
		try{
			SetAllMemberValue ();
			InitUI();
		}
		catch(System.Exception e){
			Debug.LogError("UI error :"+e);
		}
	}

	/// <summary>
	/// Each path must name an existing child or the .gameObject access throws; a missing component
	/// just leaves a null field.
	/// </summary>
	public void SetAllMemberValue()
	{
		detail.Image_Image = transform.Find("Image").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Image = transform.Find("S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = transform.Find("S_CloseButton").gameObject.GetComponent<Button>();
		detail.Text_Text = transform.Find("PayButton/Text").gameObject.GetComponent<Text>();
		detail.Text_Shadow = transform.Find("PayButton/Text").gameObject.GetComponent<Shadow>();
		detail.SaleText_Text = transform.Find("PayButton/Image (2)/SaleText").gameObject.GetComponent<Text>();
		detail.Image2_Image = transform.Find("PayButton/Image (2)").gameObject.GetComponent<Image>();
		detail.PayButton_Image = transform.Find("PayButton").gameObject.GetComponent<Image>();
		detail.PayButton_Button = transform.Find("PayButton").gameObject.GetComponent<Button>();
		detail.Image2_Image = transform.Find("Image2").gameObject.GetComponent<Image>();
		detail.SaleTitle_Text = transform.Find("Titlebg/SaleTitle").gameObject.GetComponent<Text>();
		detail.SaleTitle_Shadow = transform.Find("Titlebg/SaleTitle").gameObject.GetComponent<Shadow>();
		detail.Titlebg_Image = transform.Find("Titlebg").gameObject.GetComponent<Image>();
		detail.SaleText_Text = transform.Find("SaleText").gameObject.GetComponent<Text>();

		// Runs after the lookups because it reads the Button fields they set.
		var S_CloseButton_Button_BtnAnimation = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_CloseButton_Button_BtnAnimation.SetType(BtnType.STATIC);
		S_CloseButton_Button_BtnAnimation.SetAction(OnS_CloseButton);
		
		var PayButton_Button_BtnAnimation = detail.PayButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		PayButton_Button_BtnAnimation.SetType(BtnType.NONE);
		PayButton_Button_BtnAnimation.SetAction(OnPayButton);
	}

	public virtual void InitUI()
	{

	}

	public virtual void OnS_CloseButton ()
	{
	UI.Instance.ClosePanel(true,false);
		}
	/// <summary>
	/// Empty here; a subclass overrides it to react to PayButton.
	/// </summary>
	public virtual void OnPayButton ()
	{
				}



}
