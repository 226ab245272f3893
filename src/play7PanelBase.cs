/*
 * On Start, finds this panel's image, two buttons and their texts, attaches a BtnAnimationBase to
 * each button and sends clicks to virtual handlers. InitUI follows the lookups, and any exception
 * is logged instead of thrown.
 */
using System;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class play7PanelBase : BasePanel
{
	public play7PanelDetail detail;


	void Start ()
	{
		try 
		{
			SetAllMemberValue();
			InitUI();
		} 
		catch (System.Exception e)
		{
			UnityEngine.Debug.LogError("UI error :" + e);
		}
	}

	public void SetAllMemberValue()
	{
		detail.Image_Image = transform.Find("Image").gameObject.GetComponent<Image>();
		detail.Text_Text = transform.Find("S_CloseButton/Text").gameObject.GetComponent<Text>();
		detail.S_CloseButton_Image = transform.Find("S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = transform.Find("S_CloseButton").gameObject.GetComponent<Button>();
		// Text_Text was just set from S_CloseButton/Text. This second lookup replaces it, so the
		// field ends up holding the sdsdButton label.
		detail.Text_Text = transform.Find("sdsdButton/Text").gameObject.GetComponent<Text>();
		detail.sdsdButton_Image = transform.Find("sdsdButton").gameObject.GetComponent<Image>();
		detail.sdsdButton_Button = transform.Find("sdsdButton").gameObject.GetComponent<Button>();
		BtnAnimationBase S_CloseButton_Button_BtnAction = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_CloseButton_Button_BtnAction.SetType(BtnType.STATIC);
		S_CloseButton_Button_BtnAction.SetAction(this.OnS_CloseButton);
		BtnAnimationBase sdsdButton_Button_BtnAction = detail.sdsdButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		sdsdButton_Button_BtnAction.SetType(BtnType.NONE);
		sdsdButton_Button_BtnAction.SetAction(this.OnsdsdButton);
	}
	
	public virtual void InitUI()
	{
	}
	/// <summary>
	/// Unlike the other handlers, this one has a default that closes through
	/// UI.Instance.ClosePanel. An override that skips base.OnS_CloseButton loses that close.
	/// </summary>
	public virtual void OnS_CloseButton()
	{
        UI.Instance.ClosePanel(true, false);
	}
	public virtual void OnsdsdButton()
	{
	}
}

[Serializable]
public class play7PanelDetail
{
	public Image Image_Image; 
	public Text Text_Text; 
	public Image S_CloseButton_Image; 
	public Button S_CloseButton_Button; 
	public Image sdsdButton_Image; 
	public Button sdsdButton_Button; 
}
