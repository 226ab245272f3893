/// <summary>
/// Binds the sale panel's bg, close and pay children to fields of detail, attaches a
/// BtnAnimationBase to the close and pay buttons, then calls InitUI. Binding runs first, so InitUI
/// and the handlers can use detail.
/// </summary>
public class SaleChinaPanelBase : BasePanel {
	public SaleChinaPanelDetail detail;

	/// <summary>
	/// Unity calls Start once. Any exception from either step is logged, and because binding comes
	/// first, a failed lookup also skips InitUI.
	/// </summary>
	void Start() {
		try {
			SetAllMemberValue();
			InitUI();
		} catch (System.Exception e) {
			UnityEngine.Debug.LogError("UI error :" + e);
		}
	}

	public void SetAllMemberValue() {
		detail.bg_Image = transform.Find("Panel/bg").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.S_CloseButton_Image = transform.Find("Panel/S_CloseButton").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.S_CloseButton_Button = transform.Find("Panel/S_CloseButton").gameObject.GetComponent<UnityEngine.UI.Button>();
		detail.ExitUIConBtn_Text = transform.Find("Panel/pay/ExitUIConBtn").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.ExitUIConBtn_Shadow = transform.Find("Panel/pay/ExitUIConBtn").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.ExitUIConBtn_ContentSizeFitter = transform.Find("Panel/pay/ExitUIConBtn").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.pay_Image = transform.Find("Panel/pay").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.pay_Button = transform.Find("Panel/pay").gameObject.GetComponent<UnityEngine.UI.Button>();

		BtnAnimationBase S_CloseButton_Script = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_CloseButton_Script.SetType(BtnType.STATIC);
		S_CloseButton_Script.SetAction(OnS_CloseButton);

		BtnAnimationBase pay_Script = detail.pay_Button.gameObject.AddComponent<BtnAnimationBase>();
		pay_Script.SetType(BtnType.NONE);
		pay_Script.SetAction(Onpay);
	}

	public virtual void InitUI() {
	}

	public virtual void OnS_CloseButton() {
		UI.Instance.ClosePanel(true, false);
	}

	/// <summary>
	/// Empty here, so pressing pay does nothing unless a subclass overrides this.
	/// </summary>
	public virtual void Onpay() {
	}

}
