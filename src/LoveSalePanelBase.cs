/*
 * Fetches this panel's image, title and button components from fixed child paths into the detail
 * object. It then gives the continue and close buttons a BtnAnimationBase each. Start runs the
 * lookup before InitUI and logs any exception instead of rethrowing it. The close handler closes
 * the panel through the UI singleton, and the continue handler is empty.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using System;

public class LoveSalePanelBase :  BasePanel{
	  public LoveSalePanelDetail detail; 
	  void Start () {
		try
		{
		  SetAllMemberValue();
		  InitUI();
		}catch(System.Exception e)
		{
		   // An exception here means InitUI was skipped and any fields after the failing lookup
		   // are unset.
		   UnityEngine.Debug.LogError("UI error :" + e);
		}
  	  }
	public void SetAllMemberValue()
	{
		 detail.Image_Image = transform.Find("Image").gameObject.GetComponent<Image>();
		 detail.Text_Text = transform.Find("Continue_Button/Text").gameObject.GetComponent<Text>();
		 detail.Text_Shadow = transform.Find("Continue_Button/Text").gameObject.GetComponent<Shadow>();
		 detail.Continue_Button_Image = transform.Find("Continue_Button").gameObject.GetComponent<Image>();
		 detail.Continue_Button_Button = transform.Find("Continue_Button").gameObject.GetComponent<Button>();
		 detail.S_CloseButton_Image = transform.Find("S_CloseButton").gameObject.GetComponent<Image>();
		 detail.S_CloseButton_Button = transform.Find("S_CloseButton").gameObject.GetComponent<Button>();
		 // This overwrites Image_Image, so it ends up holding the Image at "Image (1)/Image"
		 // rather than the top-level "Image".
		 detail.Image_Image = transform.Find("Image (1)/Image").gameObject.GetComponent<Image>();
		 detail.Image1_Image = transform.Find("Image (1)").gameObject.GetComponent<Image>();
		 // The path contains "Titlebg " with a trailing space, and Find only matches a child whose
		 // name has that same space.
		 detail.SKILLBUYTITLE_Text = transform.Find("Titlebg /SKILLBUYTITLE").gameObject.GetComponent<Text>();
		 detail.SKILLBUYTITLE_Shadow = transform.Find("Titlebg /SKILLBUYTITLE").gameObject.GetComponent<Shadow>();
		 detail.SKILLBUYTITLE_ContentSizeFitter = transform.Find("Titlebg /SKILLBUYTITLE").gameObject.GetComponent<ContentSizeFitter>();
		 detail.Titlebg_Image = transform.Find("Titlebg ").gameObject.GetComponent<Image>();
 		// Each button's action is bound only after its Button field has been set.
 		BtnAnimationBase compContinue_Button_Button = detail.Continue_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		compContinue_Button_Button.SetType(BtnType.NONE);
		compContinue_Button_Button.SetAction(OnContinue_Button);
		 BtnAnimationBase compS_CloseButton_Button = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		compS_CloseButton_Button.SetType(BtnType.STATIC);
		compS_CloseButton_Button.SetAction(OnS_CloseButton);
	}  
   public virtual void InitUI(){
} 
   public virtual void OnContinue_Button(){
} 
   public virtual void OnS_CloseButton(){
		  UI.Instance.ClosePanel(true,false);
} 
   }
