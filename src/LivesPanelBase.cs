/*
 * Collects the lives panel's images, texts, scroll area and three buttons from fixed child paths
 * into detail. It links the close, Live_Button and SelectAll_Button clicks to virtual handlers
 * through added BtnAnimationBase components. Start does the lookup first and then InitUI, both
 * inside a try that logs the first failure and stops there. Close has a default that calls
 * UI.Instance.ClosePanel. The other two handlers are empty for derived panels to fill.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class LivesPanelBase : BasePanel
{
	public LivesPanelDetail detail; 

	void Start()
	{
		// A null detail, a renamed child or a missing component throws into this catch. InitUI is
		// then skipped, and the buttons wired after the failing line get no BtnAnimationBase.
		try{
			SetAllMemberValue();
			InitUI();
		}catch(System.Exception e) { Debug.LogError("UI error :" + e); }
	}

	public void SetAllMemberValue()
	{
		detail.S_CloseButton_Image = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Button>();
		detail.Image_Image = transform.Find("bg/N_Title/Image").gameObject.GetComponent<Image>();
		detail.lives_img_ask_1_Image = transform.Find("bg/lives_img_ask_1").gameObject.GetComponent<Image>();
		// Livegrid is read only as a GridLayoutGroup. No rows under it are bound here.
		detail.Livegrid_GridLayoutGroup = transform.Find("bg/lives_img_ask_2/Livegrid").gameObject.GetComponent<GridLayoutGroup>();
		detail.Image_Image = transform.Find("bg/lives_img_ask_2/Image").gameObject.GetComponent<Image>();
		detail.lives_img_ask_2_Image = transform.Find("bg/lives_img_ask_2").gameObject.GetComponent<Image>();
		// ScrollRect and Mask are fetched from the same object as its Image. If either component
		// is absent, GetComponent yields null without throwing, and that only fails later when the
		// field is used.
		detail.lives_img_ask_2_ScrollRect = transform.Find("bg/lives_img_ask_2").gameObject.GetComponent<ScrollRect>();
		detail.lives_img_ask_2_Mask = transform.Find("bg/lives_img_ask_2").gameObject.GetComponent<Mask>();
		detail.LiveBtnText_Text = transform.Find("bg/Live_Button/LiveBtnText").gameObject.GetComponent<Text>();
		detail.LiveBtnText_Shadow = transform.Find("bg/Live_Button/LiveBtnText").gameObject.GetComponent<Shadow>();
		detail.LiveBtnText_ContentSizeFitter = transform.Find("bg/Live_Button/LiveBtnText").gameObject.GetComponent<ContentSizeFitter>();
		detail.Live_Button_Image = transform.Find("bg/Live_Button").gameObject.GetComponent<Image>();
		detail.Live_Button_Button = transform.Find("bg/Live_Button").gameObject.GetComponent<Button>();
		detail.SelectAllText_Text = transform.Find("bg/SelectAllText").gameObject.GetComponent<Text>();
		detail.Image_Image = transform.Find("bg/SelectAll_Button/Image").gameObject.GetComponent<Image>();
		detail.SelectAll_Button_Image = transform.Find("bg/SelectAll_Button").gameObject.GetComponent<Image>();
		detail.SelectAll_Button_Button = transform.Find("bg/SelectAll_Button").gameObject.GetComponent<Button>();
		detail.bg_Image = transform.Find("bg").gameObject.GetComponent<Image>();

        // Each button gets its own BtnAnimationBase, so the order of these three blocks does not
        // change which handler a click reaches.
        BtnAnimationBase S_CloseButton_Button_SCRIPT = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
        S_CloseButton_Button_SCRIPT.SetType(BtnType.STATIC);
        S_CloseButton_Button_SCRIPT.SetAction(OnS_CloseButton);

        BtnAnimationBase Live_Button_Button_SCRIPT = detail.Live_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
        Live_Button_Button_SCRIPT.SetType(BtnType.NONE);
        Live_Button_Button_SCRIPT.SetAction(OnLive_Button);

        BtnAnimationBase SelectAll_Button_Button_SCRIPT = detail.SelectAll_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
        SelectAll_Button_Button_SCRIPT.SetType(BtnType.NONE);
        SelectAll_Button_Button_SCRIPT.SetAction(OnSelectAll_Button);

	}


	public virtual void InitUI()
	{

	}

	/// <summary>
	/// Derived panels that override this and still want the panel to close must call base or
	/// ClosePanel themselves.
	/// </summary>
	public virtual void OnS_CloseButton()
	{
		UI.Instance.ClosePanel(true, false);
	}

	public virtual void OnLive_Button()
	{
		
	}

	public virtual void OnSelectAll_Button()
	{
		
	}

}
