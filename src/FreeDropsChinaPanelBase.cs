/*
 * Base for a retry-style panel nested under a Panel root. On Start it caches the title, retry
 * button, message text and images into detail. It then wires the retry button and calls InitUI.
 * The layout matches FreeDropsPanelBase with every path prefixed by "Panel/", and the root Panel
 * image is cached as well.
 */
using UnityEngine;
using System;
using DG.Tweening;
using UnityEngine.UI;

public class FreeDropsChinaPanelBase : BasePanel
{
	public FreeDropsChinaPanelDetail detail;
	// Use this for initialization
	void Start ()
	{
		// A child path that cannot be found throws here; the error is logged and InitUI does not
		// run.
		try
		{
			SetAllMemberValue();
			InitUI();
		}
		catch(Exception e)
		{
			Debug.LogError( "UI error :" + e );
		}
	}
	/// <summary>
	/// Caches components from the title and button down to the Panel root image. Every path starts
	/// with "Panel/bg" except the last, so moving bg out of Panel breaks all of them.
	/// </summary>
	public void SetAllMemberValue()
	{
		detail.Level_Interface_Level_S_Text = gameObject.transform.Find("Panel/bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<Text>();
		detail.Level_Interface_Level_S_Shadow = gameObject.transform.Find("Panel/bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Level_Interface_Level_S_ContentSizeFitter = gameObject.transform.Find("Panel/bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Titlebg_Image = gameObject.transform.Find("Panel/bg/Titlebg").gameObject.GetComponent<Image>();
		detail.Fail_InterFace_Restart_Text = gameObject.transform.Find("Panel/bg/RetrytBtn/Fail_InterFace_Restart").gameObject.GetComponent<Text>();
		detail.Fail_InterFace_Restart_Shadow = gameObject.transform.Find("Panel/bg/RetrytBtn/Fail_InterFace_Restart").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Fail_InterFace_Restart_ContentSizeFitter = gameObject.transform.Find("Panel/bg/RetrytBtn/Fail_InterFace_Restart").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.RetrytBtn_Image = gameObject.transform.Find("Panel/bg/RetrytBtn").gameObject.GetComponent<Image>();
		detail.RetrytBtn_Button = gameObject.transform.Find("Panel/bg/RetrytBtn").gameObject.GetComponent<Button>();
		detail.Fail_InterFace_Restart1_Text = gameObject.transform.Find("Panel/bg/Image/Image/Fail_InterFace_Restart (1)").gameObject.GetComponent<Text>();
		detail.Fail_InterFace_Restart1_Shadow = gameObject.transform.Find("Panel/bg/Image/Image/Fail_InterFace_Restart (1)").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Fail_InterFace_Restart1_ContentSizeFitter = gameObject.transform.Find("Panel/bg/Image/Image/Fail_InterFace_Restart (1)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Image_Image = gameObject.transform.Find("Panel/bg/Image/Image").gameObject.GetComponent<Image>();
		detail.Image_Image = gameObject.transform.Find("Panel/bg/Image").gameObject.GetComponent<Image>();
		detail.bg_Image = gameObject.transform.Find("Panel/bg").gameObject.GetComponent<Image>();
		detail.Panel_Image = gameObject.transform.Find("Panel").gameObject.GetComponent<Image>();
		// The retry button is driven through an added BtnAnimationBase with type NONE that calls
		// OnRetrytBtn.
		BtnAnimationBase BtnAnimationBase_RetrytBtn = detail.RetrytBtn_Button.gameObject.AddComponent<BtnAnimationBase>();
		BtnAnimationBase_RetrytBtn.SetType(BtnType.NONE);
		BtnAnimationBase_RetrytBtn.SetAction(OnRetrytBtn);
	}
	public virtual void InitUI()
	{
	}
	/// <summary>
	/// Empty by default; a subclass supplies the retry behaviour.
	/// </summary>
	public virtual void OnRetrytBtn()
	{
	}
}
