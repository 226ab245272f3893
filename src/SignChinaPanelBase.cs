/// <summary>
/// Binds the panel's title, close button, continue button and the first entry of the SignObj grid
/// to fields of detail. That entry is btn1, with its number texts, okNumber group, reward object
/// and two images. The bound components include the project's ChinaSign and ChinaSign1 components.
/// Close, continue and btn1 then get a BtnAnimationBase wired to virtual handlers that are all
/// empty here. Start runs the binding before InitUI so subclass overrides can rely on detail.
/// </summary>
public class SignChinaPanelBase : BasePanel {
	public SignChinaPanelDetail detail;

	/// <summary>
	/// Unity calls Start once. A thrown exception is logged and stops both steps at that point, so
	/// InitUI does not run after a failed lookup.
	/// </summary>
	void Start() {
		try {
			SetAllMemberValue();
			InitUI();
		} catch (System.Exception e) {
			UnityEngine.Debug.LogError("UI error :" + e);
		}
	}

	/// <summary>
	/// Each path is relative to this panel's transform and is looked up separately for every field.
	/// A renamed or missing child makes Find return null, and the method throws at that line with
	/// all later fields unset.
	/// </summary>
	public void SetAllMemberValue() {
		detail.Title_Text = transform.Find("Panel/bg/Title").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.Title_Shadow = transform.Find("Panel/bg/Title").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Title_ContentSizeFitter = transform.Find("Panel/bg/Title").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Close_Image = transform.Find("Panel/bg/Close").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.Close_Button = transform.Find("Panel/bg/Close").gameObject.GetComponent<UnityEngine.UI.Button>();
		detail.bg_Image = transform.Find("Panel/bg").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.ContinueText_Text = transform.Find("Panel/Continue/ContinueText").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.ContinueText_Shadow = transform.Find("Panel/Continue/ContinueText").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.ContinueText_ContentSizeFitter = transform.Find("Panel/Continue/ContinueText").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Continue_Image = transform.Find("Panel/Continue").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.Continue_Button = transform.Find("Panel/Continue").gameObject.GetComponent<UnityEngine.UI.Button>();
		// Only btn1 of SignObj is bound. Num and Num (1) sit directly under btn1, while okNumber
		// holds OkNumber and OkNumber (1).
		detail.Num_Text = transform.Find("Panel/SignObj/btn1/Num").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.Num_Shadow = transform.Find("Panel/SignObj/btn1/Num").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Num_ContentSizeFitter = transform.Find("Panel/SignObj/btn1/Num").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Num1_Text = transform.Find("Panel/SignObj/btn1/Num (1)").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.Num1_Shadow = transform.Find("Panel/SignObj/btn1/Num (1)").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Num1_ContentSizeFitter = transform.Find("Panel/SignObj/btn1/Num (1)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.OkNumber1_Text = transform.Find("Panel/SignObj/btn1/okNumber/OkNumber (1)").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.OkNumber1_Shadow = transform.Find("Panel/SignObj/btn1/okNumber/OkNumber (1)").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.OkNumber1_ContentSizeFitter = transform.Find("Panel/SignObj/btn1/okNumber/OkNumber (1)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.OkNumber_Text = transform.Find("Panel/SignObj/btn1/okNumber/OkNumber").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.OkNumber_Shadow = transform.Find("Panel/SignObj/btn1/okNumber/OkNumber").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.OkNumber_ContentSizeFitter = transform.Find("Panel/SignObj/btn1/okNumber/OkNumber").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.okNumber_Image = transform.Find("Panel/SignObj/btn1/okNumber").gameObject.GetComponent<UnityEngine.UI.Image>();
		// These three lines write the Num1 fields again from the reward object's Num (1) child.
		// They replace the btn1/Num (1) components bound above, so Num1 ends up referring to the
		// reward label.
		detail.Num1_Text = transform.Find("Panel/SignObj/btn1/RewardObj/Rewardobj/Num (1)").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.Num1_Shadow = transform.Find("Panel/SignObj/btn1/RewardObj/Rewardobj/Num (1)").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Num1_ContentSizeFitter = transform.Find("Panel/SignObj/btn1/RewardObj/Rewardobj/Num (1)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Rewardobj_Image = transform.Find("Panel/SignObj/btn1/RewardObj/Rewardobj").gameObject.GetComponent<UnityEngine.UI.Image>();
		// ChinaSign1 here and ChinaSign on btn1 are fetched the same way as the UI components;
		// GetComponent yields null if the object lacks them.
		detail.Rewardobj_ChinaSign1 = transform.Find("Panel/SignObj/btn1/RewardObj/Rewardobj").gameObject.GetComponent<ChinaSign1>();
		detail.RewardObj_GridLayoutGroup = transform.Find("Panel/SignObj/btn1/RewardObj").gameObject.GetComponent<UnityEngine.UI.GridLayoutGroup>();
		detail.right1_Image = transform.Find("Panel/SignObj/btn1/right1").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.right2_Image = transform.Find("Panel/SignObj/btn1/right2").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.btn1_Image = transform.Find("Panel/SignObj/btn1").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.btn1_Button = transform.Find("Panel/SignObj/btn1").gameObject.GetComponent<UnityEngine.UI.Button>();
		detail.btn1_ChinaSign = transform.Find("Panel/SignObj/btn1").gameObject.GetComponent<ChinaSign>();
		detail.SignObj_GridLayoutGroup = transform.Find("Panel/SignObj").gameObject.GetComponent<UnityEngine.UI.GridLayoutGroup>();

		// Each handler is a method group on this instance, so a subclass override is the method
		// BtnAnimationBase is given. All three buttons use BtnType.NONE.
		BtnAnimationBase Close_Script = detail.Close_Button.gameObject.AddComponent<BtnAnimationBase>();
		Close_Script.SetType(BtnType.NONE);
		Close_Script.SetAction(OnClose);

		BtnAnimationBase Continue_Script = detail.Continue_Button.gameObject.AddComponent<BtnAnimationBase>();
		Continue_Script.SetType(BtnType.NONE);
		Continue_Script.SetAction(OnContinue);

		BtnAnimationBase btn1_Script = detail.btn1_Button.gameObject.AddComponent<BtnAnimationBase>();
		btn1_Script.SetType(BtnType.NONE);
		btn1_Script.SetAction(Onbtn1);
	}

	public virtual void InitUI() {
	}

	/// <summary>
	/// Unlike the close handlers of the sale and settings panels, this one has no base behaviour.
	/// Closing must be supplied by an override.
	/// </summary>
	public virtual void OnClose() {
	}

	public virtual void OnContinue() {
	}

	public virtual void Onbtn1() {
	}

}
