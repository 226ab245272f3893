/*
 * Looks up this panel's child objects at fixed paths under its transform and stores their UI
 * components in the detail object. It then gives the retry and close buttons a BtnAnimationBase
 * each and points them at overridable handlers. Unity calls Start once, and Start runs the lookup
 * before InitUI, so an overriding InitUI can read fields that are already filled. The close
 * handler asks the UI singleton to close the panel, while InitUI and the retry handler do nothing
 * unless a subclass overrides them.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using System;

public class LoseChinaPanelBase :  BasePanel{
	  /// <summary>
	  /// Receives every component reference found by SetAllMemberValue, and the button wiring reads
	  /// its two button fields back from it.
	  /// </summary>
	  public LoseChinaPanelDetail detail; 
	  void Start () {
		try
		{
		  SetAllMemberValue();
		  InitUI();
		}catch(System.Exception e)
		{
		   // A path with no matching child makes transform.Find return null, and the .gameObject
		   // access then throws and lands here. InitUI is then skipped, and fields after the
		   // failing line keep whatever they held before.
		   UnityEngine.Debug.LogError("UI error :" + e);
		}
  	  }
	public void SetAllMemberValue()
	{
		 // Each Find starts from this panel's transform, so the order of the lookups has no
		 // effect. A missing component, unlike a missing child, does not throw and only leaves
		 // that field null.
		 detail.mask_Image = transform.Find("mask").gameObject.GetComponent<Image>();
		 detail.Fail_InterFace_Restart1_Text = transform.Find("Panel/bg/Fail_InterFace_Restart (1)").gameObject.GetComponent<Text>();
		 detail.Fail_InterFace_Restart1_Shadow = transform.Find("Panel/bg/Fail_InterFace_Restart (1)").gameObject.GetComponent<Shadow>();
		 detail.Fail_InterFace_Restart1_ContentSizeFitter = transform.Find("Panel/bg/Fail_InterFace_Restart (1)").gameObject.GetComponent<ContentSizeFitter>();
		 detail.Win_InterFace_Score_Text = transform.Find("Panel/bg/Image/Win_InterFace_Score").gameObject.GetComponent<Text>();
		 detail.Win_InterFace_Score_Shadow = transform.Find("Panel/bg/Image/Win_InterFace_Score").gameObject.GetComponent<Shadow>();
		 detail.Win_InterFace_Score_ContentSizeFitter = transform.Find("Panel/bg/Image/Win_InterFace_Score").gameObject.GetComponent<ContentSizeFitter>();
		 detail.Score_Text = transform.Find("Panel/bg/Image/Score").gameObject.GetComponent<Text>();
		 detail.Score_Shadow = transform.Find("Panel/bg/Image/Score").gameObject.GetComponent<Shadow>();
		 detail.Score_ContentSizeFitter = transform.Find("Panel/bg/Image/Score").gameObject.GetComponent<ContentSizeFitter>();
		 detail.Image_Image = transform.Find("Panel/bg/Image").gameObject.GetComponent<Image>();
		 detail.center_Image = transform.Find("Panel/bg/center").gameObject.GetComponent<Image>();
		 detail.Level_Interface_Level_S_Text = transform.Find("Panel/bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<Text>();
		 detail.Level_Interface_Level_S_Shadow = transform.Find("Panel/bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<Shadow>();
		 detail.Level_Interface_Level_S_ContentSizeFitter = transform.Find("Panel/bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<ContentSizeFitter>();
		 // This writes Image_Image a second time, so once the method ends it holds the Image under
		 // Panel/bg/Titlebg, not the one at Panel/bg/Image.
		 detail.Image_Image = transform.Find("Panel/bg/Titlebg/Image").gameObject.GetComponent<Image>();
		 detail.Titlebg_Image = transform.Find("Panel/bg/Titlebg").gameObject.GetComponent<Image>();
		 detail.Fail_InterFace_Restart_Text = transform.Find("Panel/bg/RetrytBtn/Fail_InterFace_Restart").gameObject.GetComponent<Text>();
		 detail.Fail_InterFace_Restart_Shadow = transform.Find("Panel/bg/RetrytBtn/Fail_InterFace_Restart").gameObject.GetComponent<Shadow>();
		 detail.Fail_InterFace_Restart_ContentSizeFitter = transform.Find("Panel/bg/RetrytBtn/Fail_InterFace_Restart").gameObject.GetComponent<ContentSizeFitter>();
		 detail.RetrytBtn_Image = transform.Find("Panel/bg/RetrytBtn").gameObject.GetComponent<Image>();
		 detail.RetrytBtn_Button = transform.Find("Panel/bg/RetrytBtn").gameObject.GetComponent<Button>();
		 detail.S_CloseButton_Image = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<Image>();
		 detail.S_CloseButton_Button = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<Button>();
		 detail.bg_Image = transform.Find("Panel/bg").gameObject.GetComponent<Image>();
		 detail.Panel_Image = transform.Find("Panel").gameObject.GetComponent<Image>();
 		// Each call adds a new BtnAnimationBase, and Start calls this method once. A second call
 		// would stack another component on each button.
 		BtnAnimationBase compRetrytBtn_Button = detail.RetrytBtn_Button.gameObject.AddComponent<BtnAnimationBase>();
		compRetrytBtn_Button.SetType(BtnType.NONE);
		compRetrytBtn_Button.SetAction(OnRetrytBtn);
		 BtnAnimationBase compS_CloseButton_Button = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		compS_CloseButton_Button.SetType(BtnType.STATIC);
		compS_CloseButton_Button.SetAction(OnS_CloseButton);
	}  
   public virtual void InitUI(){
} 
   public virtual void OnRetrytBtn(){
} 
   public virtual void OnS_CloseButton(){
		  // A subclass that overrides this replaces the ClosePanel call unless it calls the base
		  // method.
		  UI.Instance.ClosePanel(true,false);
} 
   }
