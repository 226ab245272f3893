/*
 * Wires a UI panel built from a fixed hierarchy of children under "bg" to code. When Unity calls
 * Start, SetAllMemberValue finds each child by its path below this transform and stores its Image,
 * Text, Shadow, ContentSizeFitter, GridLayoutGroup or Button component in detail. It then attaches
 * a BtnAnimationBase with a handler to each of the three buttons. InitUI runs only after that, so
 * overrides can read detail. An exception in either step is logged rather than thrown, and only
 * the close handler does anything by default.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyLivesPanelBase : BasePanel
{

	/// <summary>
	/// Receives every component reference found by SetAllMemberValue; code that reads it before
	/// Start has run sees none of those assignments.
	/// </summary>
	public BuyLivesPanelDetail detail;

	// Use this for initialization
	void Start()
	{ 
		// If any lookup throws, the remaining lookups, the button wiring and InitUI are all
		// skipped, and the panel stays partly bound.
		try{
			SetAllMemberValue ();
			InitUI();
		}
		catch(System.Exception e){
			// Concatenating the exception calls its ToString, so the log carries the message and
			// stack trace, and Start then returns normally.
			Debug.LogError("UI error :"+e);
		}
	}

	/// <summary>
	/// Paths are relative to this transform and must match the prefab exactly, including names such
	/// as "Retryt_BUtton" and "Star (3)". Transform.Find returns null for a missing child, so the
	/// .gameObject access then throws a NullReferenceException. A child that exists but lacks the
	/// requested component yields a null field instead of an exception.
	/// </summary>
	public void SetAllMemberValue()
	{
		detail.center_Image = transform.Find("bg/center").gameObject.GetComponent<Image>();
		detail.Titlebg_Image = transform.Find("bg/Titlebg").gameObject.GetComponent<Image>();
		detail.remark_Text = transform.Find("bg/remark").gameObject.GetComponent<Text>();
		detail.remark_Shadow = transform.Find("bg/remark").gameObject.GetComponent<Shadow>();
		detail.remark_ContentSizeFitter = transform.Find("bg/remark").gameObject.GetComponent<ContentSizeFitter>();
		detail.RetryText_Text = transform.Find("bg/Retryt_BUtton/RetryText").gameObject.GetComponent<Text>();
		detail.Image_Image = transform.Find("bg/Retryt_BUtton/iGold/Image").gameObject.GetComponent<Image>();
		detail.iGold_Text = transform.Find("bg/Retryt_BUtton/iGold").gameObject.GetComponent<Text>();
		detail.iGold_Shadow = transform.Find("bg/Retryt_BUtton/iGold").gameObject.GetComponent<Shadow>();
		detail.iGold_ContentSizeFitter = transform.Find("bg/Retryt_BUtton/iGold").gameObject.GetComponent<ContentSizeFitter>();
		detail.Retryt_BUtton_Image = transform.Find("bg/Retryt_BUtton").gameObject.GetComponent<Image>();
		detail.Retryt_BUtton_Button = transform.Find("bg/Retryt_BUtton").gameObject.GetComponent<Button>();
		detail.Star3_Image = transform.Find("bg/StarGrid/Star (3)").gameObject.GetComponent<Image>();
		detail.Star4_Image = transform.Find("bg/StarGrid/Star (4)").gameObject.GetComponent<Image>();
		detail.Star5_Image = transform.Find("bg/StarGrid/Star (5)").gameObject.GetComponent<Image>();
		detail.Star6_Image = transform.Find("bg/StarGrid/Star (6)").gameObject.GetComponent<Image>();
		detail.Star7_Image = transform.Find("bg/StarGrid/Star (7)").gameObject.GetComponent<Image>();
		detail.StarGrid_GridLayoutGroup = transform.Find("bg/StarGrid").gameObject.GetComponent<GridLayoutGroup>();
		detail.S_CloseButton_Image = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Button>();
		detail.Star1_Image = transform.Find("bg/StarGrid (1)/Star1").gameObject.GetComponent<Image>();
		detail.Star2_Image = transform.Find("bg/StarGrid (1)/Star2").gameObject.GetComponent<Image>();
		detail.Star3_Image = transform.Find("bg/StarGrid (1)/Star3").gameObject.GetComponent<Image>();
		detail.Star4_Image = transform.Find("bg/StarGrid (1)/Star4").gameObject.GetComponent<Image>();
		detail.Star5_Image = transform.Find("bg/StarGrid (1)/Star5").gameObject.GetComponent<Image>();
		detail.StarGrid1_GridLayoutGroup = transform.Find("bg/StarGrid (1)").gameObject.GetComponent<GridLayoutGroup>();
		detail.LivesAskText_Text = transform.Find("bg/LivesAsk_Button/LivesAskText").gameObject.GetComponent<Text>();
		detail.LivesAskText_Shadow = transform.Find("bg/LivesAsk_Button/LivesAskText").gameObject.GetComponent<Shadow>();
		detail.LivesAskText_ContentSizeFitter = transform.Find("bg/LivesAsk_Button/LivesAskText").gameObject.GetComponent<ContentSizeFitter>();
		detail.LivesAsk_Button_Image = transform.Find("bg/LivesAsk_Button").gameObject.GetComponent<Image>();
		detail.LivesAsk_Button_Button = transform.Find("bg/LivesAsk_Button").gameObject.GetComponent<Button>();
		detail.bg_Image = transform.Find("bg").gameObject.GetComponent<Image>();

		// Wiring comes after the lookups because it reads the Button fields filled above.
		// AddComponent always adds a new component, so calling this public method a second time
		// puts a second BtnAnimationBase on each button.
		var Retryt_BUtton_Button_BtnAnimation = detail.Retryt_BUtton_Button.gameObject.AddComponent<BtnAnimationBase>();
		Retryt_BUtton_Button_BtnAnimation.SetType(BtnType.NONE);
		Retryt_BUtton_Button_BtnAnimation.SetAction(OnRetryt_BUtton);
		
		var S_CloseButton_Button_BtnAnimation = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_CloseButton_Button_BtnAnimation.SetType(BtnType.STATIC);
		S_CloseButton_Button_BtnAnimation.SetAction(OnS_CloseButton);
		
		var LivesAsk_Button_Button_BtnAnimation = detail.LivesAsk_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		LivesAsk_Button_Button_BtnAnimation.SetType(BtnType.NONE);
		LivesAsk_Button_Button_BtnAnimation.SetAction(OnLivesAsk_Button);
	}

	/// <summary>
	/// Called from Start right after SetAllMemberValue; it is empty here, so subclasses override it
	/// to set texts and state using the bound fields.
	/// </summary>
	public virtual void InitUI()
	{

	}

	/// <summary>
	/// Registered as the action for Retryt_BUtton; it is empty unless a subclass overrides it.
	/// </summary>
	public virtual void OnRetryt_BUtton ()
	{
				}
	/// <summary>
	/// Default close handler; an override that should still close the panel has to call base or
	/// ClosePanel itself.
	/// </summary>
	public virtual void OnS_CloseButton ()
	{
	UI.Instance.ClosePanel(true,false);
		}
	/// <summary>
	/// Registered for LivesAsk_Button; it does nothing unless overridden.
	/// </summary>
	public virtual void OnLivesAsk_Button ()
	{
				}



}
