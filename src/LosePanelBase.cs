/*
 * Fills a lose panel's detail object with UI components found at fixed paths under this transform,
 * starting at "bg". It then gives the retry and close buttons a BtnAnimationBase each and binds
 * them to overridable handlers. Start runs the lookup before InitUI so overrides of InitUI see
 * filled fields, and it logs rather than rethrows any exception. Only the close handler has
 * behaviour here: it closes the panel through the UI singleton.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using System;

public class LosePanelBase :  BasePanel{
	  /// <summary>
	  /// Receives the component references set by SetAllMemberValue, including both star grids and
	  /// their stars.
	  /// </summary>
	  public LosePanelDetail detail; 
	  void Start () {
		try
		{
		  SetAllMemberValue();
		  InitUI();
		}catch(System.Exception e)
		{
		   // Any missing child path throws a NullReferenceException from .gameObject. The error is
		   // logged, InitUI never runs, and later fields in the lookup stay unset.
		   UnityEngine.Debug.LogError("UI error :" + e);
		}
  	  }
	public void SetAllMemberValue()
	{
		 // Star3 to Star7 are taken here from bg/StarGrid, and three of them are reassigned
		 // further down.
		 detail.Star3_Image = transform.Find("bg/StarGrid/Star (3)").gameObject.GetComponent<Image>();
		 detail.Star4_Image = transform.Find("bg/StarGrid/Star (4)").gameObject.GetComponent<Image>();
		 detail.Star5_Image = transform.Find("bg/StarGrid/Star (5)").gameObject.GetComponent<Image>();
		 detail.Star6_Image = transform.Find("bg/StarGrid/Star (6)").gameObject.GetComponent<Image>();
		 detail.Star7_Image = transform.Find("bg/StarGrid/Star (7)").gameObject.GetComponent<Image>();
		 detail.StarGrid_GridLayoutGroup = transform.Find("bg/StarGrid").gameObject.GetComponent<GridLayoutGroup>();
		 detail.center_Image = transform.Find("bg/center").gameObject.GetComponent<Image>();
		 detail.Level_Interface_Level_S_Text = transform.Find("bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<Text>();
		 detail.Level_Interface_Level_S_Shadow = transform.Find("bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<Shadow>();
		 detail.Level_Interface_Level_S_ContentSizeFitter = transform.Find("bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<ContentSizeFitter>();
		 detail.Image_Image = transform.Find("bg/Titlebg/Image").gameObject.GetComponent<Image>();
		 detail.Titlebg_Image = transform.Find("bg/Titlebg").gameObject.GetComponent<Image>();
		 detail.Fail_InterFace_Restart_Text = transform.Find("bg/Retryt_Button/Fail_InterFace_Restart").gameObject.GetComponent<Text>();
		 detail.Fail_InterFace_Restart_Shadow = transform.Find("bg/Retryt_Button/Fail_InterFace_Restart").gameObject.GetComponent<Shadow>();
		 detail.Fail_InterFace_Restart_ContentSizeFitter = transform.Find("bg/Retryt_Button/Fail_InterFace_Restart").gameObject.GetComponent<ContentSizeFitter>();
		 detail.Retryt_Button_Image = transform.Find("bg/Retryt_Button").gameObject.GetComponent<Image>();
		 detail.Retryt_Button_Button = transform.Find("bg/Retryt_Button").gameObject.GetComponent<Button>();
		 detail.S_CloseButton_Image = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Image>();
		 detail.S_CloseButton_Button = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Button>();
		 detail.Win_InterFace_Score_Text = transform.Find("bg/Win_InterFace_Score").gameObject.GetComponent<Text>();
		 detail.Win_InterFace_Score_Shadow = transform.Find("bg/Win_InterFace_Score").gameObject.GetComponent<Shadow>();
		 detail.Win_InterFace_Score_ContentSizeFitter = transform.Find("bg/Win_InterFace_Score").gameObject.GetComponent<ContentSizeFitter>();
		 detail.Score_Text = transform.Find("bg/Score").gameObject.GetComponent<Text>();
		 detail.Score_Shadow = transform.Find("bg/Score").gameObject.GetComponent<Shadow>();
		 detail.Score_ContentSizeFitter = transform.Find("bg/Score").gameObject.GetComponent<ContentSizeFitter>();
		 // These lines reassign Star3_Image, Star4_Image and Star5_Image, which were first set
		 // from bg/StarGrid. Once the method ends, Star3_Image refers to bg/StarGrid (1)/Star3,
		 // while Star6_Image and Star7_Image still point into bg/StarGrid.
		 detail.Star1_Image = transform.Find("bg/StarGrid (1)/Star1").gameObject.GetComponent<Image>();
		 detail.Star2_Image = transform.Find("bg/StarGrid (1)/Star2").gameObject.GetComponent<Image>();
		 detail.Star3_Image = transform.Find("bg/StarGrid (1)/Star3").gameObject.GetComponent<Image>();
		 detail.Star4_Image = transform.Find("bg/StarGrid (1)/Star4").gameObject.GetComponent<Image>();
		 // loveicon is looked up before its parent Star5. Because every Find starts from this
		 // transform, that order does not matter.
		 detail.loveicon_Image = transform.Find("bg/StarGrid (1)/Star5/loveicon").gameObject.GetComponent<Image>();
		 detail.Star5_Image = transform.Find("bg/StarGrid (1)/Star5").gameObject.GetComponent<Image>();
		 detail.StarGrid1_GridLayoutGroup = transform.Find("bg/StarGrid (1)").gameObject.GetComponent<GridLayoutGroup>();
		 detail.bg_Image = transform.Find("bg").gameObject.GetComponent<Image>();
 		// The buttons are wired only after their fields are set, because AddComponent is reached
 		// through detail. Each call of this method adds another BtnAnimationBase.
 		BtnAnimationBase compRetryt_Button_Button = detail.Retryt_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		compRetryt_Button_Button.SetType(BtnType.NONE);
		compRetryt_Button_Button.SetAction(OnRetryt_Button);
		 BtnAnimationBase compS_CloseButton_Button = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		compS_CloseButton_Button.SetType(BtnType.STATIC);
		compS_CloseButton_Button.SetAction(OnS_CloseButton);
	}  
   public virtual void InitUI(){
} 
   /// <summary>
   /// This does nothing until a subclass overrides it.
   /// </summary>
   public virtual void OnRetryt_Button(){
} 
   public virtual void OnS_CloseButton(){
		  // The close button reaches this through the action bound in SetAllMemberValue.
		  UI.Instance.ClosePanel(true,false);
} 
   }
