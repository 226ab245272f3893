/*
 * Finds the invite panel's components by fixed child paths into detail, then links four buttons to
 * virtual handlers through added BtnAnimationBase components. The bound components include a
 * ScrollRect area with a GridLayoutGroup and its LLives child. Start runs the lookup and then
 * InitUI inside one try block, so InitUI can rely on detail being filled. Only OnS_CloseButton
 * does anything by default. The select, select-all and continue handlers stay empty until a
 * derived panel overrides them.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class InvitePanelBase : BasePanel
{
	public InvitePanelDetail detail; 

	void Start()
	{
		// If detail is null, or any path or component is missing, the exception ends up here. The
		// rest of the lookup, the button hooks and InitUI are then skipped for this instance, and
		// nothing retries them.
		try{
			SetAllMemberValue();
			InitUI();
		}catch(System.Exception e) { Debug.LogError("UI error :" + e); }
	}

	public void SetAllMemberValue()
	{
		detail.center_Image = transform.Find("bg/center").gameObject.GetComponent<Image>();
		detail.Image_Image = transform.Find("bg/Image").gameObject.GetComponent<Image>();
		detail.Image_Image = transform.Find("bg/lives_img_ask_2/Livegrid/LLives/PeopleIcon/Image").gameObject.GetComponent<Image>();
		detail.PeopleIcon_Image = transform.Find("bg/lives_img_ask_2/Livegrid/LLives/PeopleIcon").gameObject.GetComponent<Image>();
		detail.Text_Text = transform.Find("bg/lives_img_ask_2/Livegrid/LLives/Text").gameObject.GetComponent<Text>();
		detail.Image_Image = transform.Find("bg/lives_img_ask_2/Livegrid/LLives/SelectBtn/Image").gameObject.GetComponent<Image>();
		detail.SelectBtn_Image = transform.Find("bg/lives_img_ask_2/Livegrid/LLives/SelectBtn").gameObject.GetComponent<Image>();
		detail.SelectBtn_Button = transform.Find("bg/lives_img_ask_2/Livegrid/LLives/SelectBtn").gameObject.GetComponent<Button>();
		detail.Image_Image = transform.Find("bg/lives_img_ask_2/Livegrid/LLives/Image").gameObject.GetComponent<Image>();
		// Transform.Find returns only the first child that matches this path. So this binds the
		// single LLives object present at Start, and rows added to Livegrid later are not bound.
		detail.LLives_LLives = transform.Find("bg/lives_img_ask_2/Livegrid/LLives").gameObject.GetComponent<LLives>();
		detail.Livegrid_GridLayoutGroup = transform.Find("bg/lives_img_ask_2/Livegrid").gameObject.GetComponent<GridLayoutGroup>();
		detail.lives_img_ask_3_Image = transform.Find("bg/lives_img_ask_2/lives_img_ask_3").gameObject.GetComponent<Image>();
		detail.lives_img_ask_2_Image = transform.Find("bg/lives_img_ask_2").gameObject.GetComponent<Image>();
		// Three components are read from the same lives_img_ask_2 object, and each line repeats
		// the Find. A rename in the hierarchy has to be changed on all three lines.
		detail.lives_img_ask_2_ScrollRect = transform.Find("bg/lives_img_ask_2").gameObject.GetComponent<ScrollRect>();
		detail.lives_img_ask_2_Mask = transform.Find("bg/lives_img_ask_2").gameObject.GetComponent<Mask>();
		detail.SKILLBUYTITLE_Text = transform.Find("bg/Titlebg/SKILLBUYTITLE").gameObject.GetComponent<Text>();
		detail.SKILLBUYTITLE_Shadow = transform.Find("bg/Titlebg/SKILLBUYTITLE").gameObject.GetComponent<Shadow>();
		detail.SKILLBUYTITLE_ContentSizeFitter = transform.Find("bg/Titlebg/SKILLBUYTITLE").gameObject.GetComponent<ContentSizeFitter>();
		detail.Titlebg_Image = transform.Find("bg/Titlebg").gameObject.GetComponent<Image>();
		detail.text_Text = transform.Find("bg/Continue_Button/text").gameObject.GetComponent<Text>();
		detail.text_Shadow = transform.Find("bg/Continue_Button/text").gameObject.GetComponent<Shadow>();
		detail.text_ContentSizeFitter = transform.Find("bg/Continue_Button/text").gameObject.GetComponent<ContentSizeFitter>();
		detail.Continue_Button_Image = transform.Find("bg/Continue_Button").gameObject.GetComponent<Image>();
		detail.Continue_Button_Button = transform.Find("bg/Continue_Button").gameObject.GetComponent<Button>();
		detail.S_CloseButton_Image = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Button>();
		detail.SelectAllText_Text = transform.Find("bg/SelectAllText").gameObject.GetComponent<Text>();
		detail.Image_Image = transform.Find("bg/SelectAllBtn/Image").gameObject.GetComponent<Image>();
		detail.SelectAllBtn_Image = transform.Find("bg/SelectAllBtn").gameObject.GetComponent<Image>();
		detail.SelectAllBtn_Button = transform.Find("bg/SelectAllBtn").gameObject.GetComponent<Button>();
		detail.bg_Image = transform.Find("bg").gameObject.GetComponent<Image>();

        // This SelectBtn belongs to the one LLives child found above, not to every row of the
        // grid. Clicks on other rows do not reach OnSelectBtn through this hook.
        BtnAnimationBase SelectBtn_Button_SCRIPT = detail.SelectBtn_Button.gameObject.AddComponent<BtnAnimationBase>();
        SelectBtn_Button_SCRIPT.SetType(BtnType.NONE);
        SelectBtn_Button_SCRIPT.SetAction(OnSelectBtn);

        BtnAnimationBase Continue_Button_Button_SCRIPT = detail.Continue_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
        Continue_Button_Button_SCRIPT.SetType(BtnType.NONE);
        Continue_Button_Button_SCRIPT.SetAction(OnContinue_Button);

        BtnAnimationBase S_CloseButton_Button_SCRIPT = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
        S_CloseButton_Button_SCRIPT.SetType(BtnType.STATIC);
        S_CloseButton_Button_SCRIPT.SetAction(OnS_CloseButton);

        BtnAnimationBase SelectAllBtn_Button_SCRIPT = detail.SelectAllBtn_Button.gameObject.AddComponent<BtnAnimationBase>();
        SelectAllBtn_Button_SCRIPT.SetType(BtnType.NONE);
        SelectAllBtn_Button_SCRIPT.SetAction(OnSelectAllBtn);

	}


	public virtual void InitUI()
	{

	}

	public virtual void OnSelectBtn()
	{
		
	}

	public virtual void OnContinue_Button()
	{
		
	}

	/// <summary>
	/// This default is kept unless a derived panel overrides it. The select and continue handlers
	/// have no such fallback.
	/// </summary>
	public virtual void OnS_CloseButton()
	{
		UI.Instance.ClosePanel(true, false);
	}

	/// <summary>
	/// Empty by default. SelectAllText is bound above, but nothing in this class changes it, so an
	/// override that selects everything also has to update that label if needed.
	/// </summary>
	public virtual void OnSelectAllBtn()
	{
		
	}

}
