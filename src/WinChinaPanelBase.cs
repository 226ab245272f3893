using System;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Base of the China win panel (the layout of WinUIChinaPanelBase): binds the buttons by path at
/// Start and routes Next and Close to virtual handlers that WinChinaPanel overrides.
/// </summary>
public class WinChinaPanelBase : BasePanel
{
	public WinChinaPanelDetail detail;

	void Start()
	{
		try
		{
			SetAllMemberValue();
			InitUI();
		}
		catch (Exception e)
		{
			Debug.LogError("UI error :" + e);
		}
	}

	public void SetAllMemberValue()
	{
		detail.NextBtn_Image = transform.Find("Panel/bg/NextBtn").gameObject.GetComponent<Image>();
		detail.NextBtn_Button = transform.Find("Panel/bg/NextBtn").gameObject.GetComponent<Button>();
		detail.S_CloseButton_Image = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<Button>();

		BtnAnimationBase NextBtn_Button_BtnAction = detail.NextBtn_Button.gameObject.AddComponent<BtnAnimationBase>();
		NextBtn_Button_BtnAction.SetType(BtnType.NONE);
		NextBtn_Button_BtnAction.SetAction(OnNextBtn);
		BtnAnimationBase S_CloseButton_BtnAction = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_CloseButton_BtnAction.SetType(BtnType.STATIC);
		S_CloseButton_BtnAction.SetAction(OnS_CloseButton);
	}

	public virtual void InitUI()
	{
	}

	public virtual void OnNextBtn()
	{
	}

	public virtual void OnS_CloseButton()
	{
		UI.Instance.ClosePanel(true, false);
	}
}
