/*
 * At Start, three buttons under Panel/bg are bound into detail, each is given a BtnAnimationBase
 * that calls a virtual handler, and then InitUI runs. A subclass overrides InitUI and the handlers
 * it needs. Closing pops UI's top panel, so this panel must be the one in front.
 */
using System;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Base of the win panel: binds the buttons by path at Start and routes Next, Close and Share to
/// virtual handlers that WinPanel overrides.
/// </summary>
public class WinPanelBase : BasePanel
{
	public WinPanelDetail detail;

	void Start()
	{
		// If a path is missing, transform.Find gives null and the .gameObject access throws. The
		// catch only logs it, so the later bindings and InitUI are skipped.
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
		detail.Next_Button_Image = transform.Find("Panel/bg/Next_Button").gameObject.GetComponent<Image>();
		detail.Next_Button_Button = transform.Find("Panel/bg/Next_Button").gameObject.GetComponent<Button>();
		detail.S_CloseButton_Image = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<Button>();
		detail.FShare_Button_Image = transform.Find("Panel/bg/FShare_Button").gameObject.GetComponent<Image>();
		detail.FShare_Button_Button = transform.Find("Panel/bg/FShare_Button").gameObject.GetComponent<Button>();

		BtnAnimationBase Next_Button_BtnAction = detail.Next_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		Next_Button_BtnAction.SetType(BtnType.NONE);
		Next_Button_BtnAction.SetAction(OnNext_Button);
		BtnAnimationBase S_CloseButton_BtnAction = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_CloseButton_BtnAction.SetType(BtnType.STATIC);
		S_CloseButton_BtnAction.SetAction(OnS_CloseButton);
		BtnAnimationBase FShare_Button_BtnAction = detail.FShare_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		FShare_Button_BtnAction.SetType(BtnType.NONE);
		FShare_Button_BtnAction.SetAction(OnFShare_Button);
	}

	public virtual void InitUI()
	{
	}

	public virtual void OnNext_Button()
	{
	}

	public virtual void OnS_CloseButton()
	{
		// This pops and destroys UI's top panel, whichever that is, so it closes this panel only
		// while it is in front.
		UI.Instance.ClosePanel(true, false);
	}

	public virtual void OnFShare_Button()
	{
	}
}
