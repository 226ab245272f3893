/*
 * Collects a lottery panel's UI components from fixed child paths into its detail object. These
 * include eight numbered text labels, eight R images, eight b images and a Spine SkeletonAnimation
 * on the finger object. Unity's Start runs this lookup first and InitUI second, so an overriding
 * InitUI finds the references already set. The close and stop buttons each get a BtnAnimationBase
 * bound to an overridable handler. The base close handler closes the panel through the UI
 * singleton, and the stop handler is empty.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using System;
using Spine.Unity;

public class LotteryPanelBase :  BasePanel{
	  /// <summary>
	  /// Holds the references filled by SetAllMemberValue and read back by the button wiring.
	  /// </summary>
	  public LotteryPanelDetail detail; 
	  void Start () {
		try
		{
		  SetAllMemberValue();
		  InitUI();
		}catch(System.Exception e)
		{
		   // A missing child along any path makes .gameObject throw, which ends here. InitUI is
		   // skipped and the fields after the failing lookup are never set.
		   UnityEngine.Debug.LogError("UI error :" + e);
		}
  	  }
	public void SetAllMemberValue()
	{
		 detail.S_CloseButton_Image = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Image>();
		 detail.S_CloseButton_Button = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Button>();
		 // Find needs the child names exactly, including the space before "(2)" and "(3)".
		 detail.salemoney2_Text = transform.Find("bg/salemoney (2)").gameObject.GetComponent<Text>();
		 detail.salemoney2_Shadow = transform.Find("bg/salemoney (2)").gameObject.GetComponent<Shadow>();
		 detail.salemoney2_ContentSizeFitter = transform.Find("bg/salemoney (2)").gameObject.GetComponent<ContentSizeFitter>();
		 detail.salemoney3_Text = transform.Find("bg/salemoney (3)").gameObject.GetComponent<Text>();
		 detail.salemoney3_Shadow = transform.Find("bg/salemoney (3)").gameObject.GetComponent<Shadow>();
		 detail.salemoney3_ContentSizeFitter = transform.Find("bg/salemoney (3)").gameObject.GetComponent<ContentSizeFitter>();
		 // The eight Text labels get only Text and Shadow, with no ContentSizeFitter. Their order
		 // (2, 1, then 8 down to 3) has no effect, since every Find starts from this transform.
		 detail.Text2_Text = transform.Find("bg/Image/Text/Text2").gameObject.GetComponent<Text>();
		 detail.Text2_Shadow = transform.Find("bg/Image/Text/Text2").gameObject.GetComponent<Shadow>();
		 detail.Text1_Text = transform.Find("bg/Image/Text/Text1").gameObject.GetComponent<Text>();
		 detail.Text1_Shadow = transform.Find("bg/Image/Text/Text1").gameObject.GetComponent<Shadow>();
		 detail.Text8_Text = transform.Find("bg/Image/Text/Text8").gameObject.GetComponent<Text>();
		 detail.Text8_Shadow = transform.Find("bg/Image/Text/Text8").gameObject.GetComponent<Shadow>();
		 detail.Text7_Text = transform.Find("bg/Image/Text/Text7").gameObject.GetComponent<Text>();
		 detail.Text7_Shadow = transform.Find("bg/Image/Text/Text7").gameObject.GetComponent<Shadow>();
		 detail.Text6_Text = transform.Find("bg/Image/Text/Text6").gameObject.GetComponent<Text>();
		 detail.Text6_Shadow = transform.Find("bg/Image/Text/Text6").gameObject.GetComponent<Shadow>();
		 detail.Text5_Text = transform.Find("bg/Image/Text/Text5").gameObject.GetComponent<Text>();
		 detail.Text5_Shadow = transform.Find("bg/Image/Text/Text5").gameObject.GetComponent<Shadow>();
		 detail.Text4_Text = transform.Find("bg/Image/Text/Text4").gameObject.GetComponent<Text>();
		 detail.Text4_Shadow = transform.Find("bg/Image/Text/Text4").gameObject.GetComponent<Shadow>();
		 detail.Text3_Text = transform.Find("bg/Image/Text/Text3").gameObject.GetComponent<Text>();
		 detail.Text3_Shadow = transform.Find("bg/Image/Text/Text3").gameObject.GetComponent<Shadow>();
		 // The R and b groups each hold eight Images named by number, and each one is fetched on
		 // its own.
		 detail.R2_Image = transform.Find("bg/Image/R/R2").gameObject.GetComponent<Image>();
		 detail.R1_Image = transform.Find("bg/Image/R/R1").gameObject.GetComponent<Image>();
		 detail.R8_Image = transform.Find("bg/Image/R/R8").gameObject.GetComponent<Image>();
		 detail.R7_Image = transform.Find("bg/Image/R/R7").gameObject.GetComponent<Image>();
		 detail.R6_Image = transform.Find("bg/Image/R/R6").gameObject.GetComponent<Image>();
		 detail.R5_Image = transform.Find("bg/Image/R/R5").gameObject.GetComponent<Image>();
		 detail.R4_Image = transform.Find("bg/Image/R/R4").gameObject.GetComponent<Image>();
		 detail.R3_Image = transform.Find("bg/Image/R/R3").gameObject.GetComponent<Image>();
		 detail.b1_Image = transform.Find("bg/Image/bg/b1").gameObject.GetComponent<Image>();
		 detail.b2_Image = transform.Find("bg/Image/bg/b2").gameObject.GetComponent<Image>();
		 detail.b3_Image = transform.Find("bg/Image/bg/b3").gameObject.GetComponent<Image>();
		 detail.b4_Image = transform.Find("bg/Image/bg/b4").gameObject.GetComponent<Image>();
		 detail.b5_Image = transform.Find("bg/Image/bg/b5").gameObject.GetComponent<Image>();
		 detail.b6_Image = transform.Find("bg/Image/bg/b6").gameObject.GetComponent<Image>();
		 detail.b7_Image = transform.Find("bg/Image/bg/b7").gameObject.GetComponent<Image>();
		 detail.b8_Image = transform.Find("bg/Image/bg/b8").gameObject.GetComponent<Image>();
		 detail.Image_Image = transform.Find("bg/Image").gameObject.GetComponent<Image>();
		 // This repeats the previous lookup exactly, so Image_Image ends with the same value
		 // either way.
		 detail.Image_Image = transform.Find("bg/Image").gameObject.GetComponent<Image>();
		 detail.Image1_Image = transform.Find("bg/Image (1)").gameObject.GetComponent<Image>();
		 // SkeletonAnimation comes from Spine.Unity, which is why that namespace is imported.
		 // GetComponent leaves this field null if the finger object lacks the component.
		 detail.finger_SkeletonAnimation = transform.Find("bg/finger").gameObject.GetComponent<SkeletonAnimation>();
		 // salemoney (1) is a child of Stop_Button, so its path runs through the button.
		 detail.salemoney1_Text = transform.Find("bg/Stop_Button/salemoney (1)").gameObject.GetComponent<Text>();
		 detail.salemoney1_Shadow = transform.Find("bg/Stop_Button/salemoney (1)").gameObject.GetComponent<Shadow>();
		 detail.salemoney1_ContentSizeFitter = transform.Find("bg/Stop_Button/salemoney (1)").gameObject.GetComponent<ContentSizeFitter>();
		 detail.Stop_Button_Image = transform.Find("bg/Stop_Button").gameObject.GetComponent<Image>();
		 detail.Stop_Button_Button = transform.Find("bg/Stop_Button").gameObject.GetComponent<Button>();
		 detail.bg_Image = transform.Find("bg").gameObject.GetComponent<Image>();
 		// Here the close button is wired before the stop button, with STATIC and NONE types
 		// respectively. Each call of this method adds one more BtnAnimationBase per button.
 		BtnAnimationBase compS_CloseButton_Button = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		compS_CloseButton_Button.SetType(BtnType.STATIC);
		compS_CloseButton_Button.SetAction(OnS_CloseButton);
		 BtnAnimationBase compStop_Button_Button = detail.Stop_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		compStop_Button_Button.SetType(BtnType.NONE);
		compStop_Button_Button.SetAction(OnStop_Button);
	}  
   public virtual void InitUI(){
} 
   public virtual void OnS_CloseButton(){
		  UI.Instance.ClosePanel(true,false);
} 
   /// <summary>
   /// The stop action only has behaviour once a subclass overrides this.
   /// </summary>
   public virtual void OnStop_Button(){
} 
   }
