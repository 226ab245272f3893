/*
 * Collects a message panel's components from fixed child paths into its detail object, including
 * the scroll area and the grid nested inside it. It then attaches a BtnAnimationBase to the close
 * and FacebookLogin_Button buttons. Unity's Start runs the lookup before InitUI, so overrides of
 * InitUI can use the filled fields. The close handler closes the panel through the UI singleton,
 * and the login handler is empty.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using System;

public class MessagePanelBase :  BasePanel{
	  public MessagePanelDetail detail; 
	  void Start () {
		try
		{
		  SetAllMemberValue();
		  InitUI();
		}catch(System.Exception e)
		{
		   // A missing child path throws from .gameObject and is logged here. InitUI does not run
		   // after that.
		   UnityEngine.Debug.LogError("UI error :" + e);
		}
  	  }
	public void SetAllMemberValue()
	{
		 detail.S_CloseButton_Image = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Image>();
		 detail.S_CloseButton_Button = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Button>();
		 detail.Image_Image = transform.Find("bg/Title/Image").gameObject.GetComponent<Image>();
		 detail.Title_Image = transform.Find("bg/Title").gameObject.GetComponent<Image>();
		 detail.messages_img_2_Image = transform.Find("bg/messages_img_2").gameObject.GetComponent<Image>();
		 // Messagegrid sits inside messages_img_1, the object whose ScrollRect and Mask are
		 // fetched below.
		 detail.Messagegrid_GridLayoutGroup = transform.Find("bg/messages_img_1/Messagegrid").gameObject.GetComponent<GridLayoutGroup>();
		 detail.Setting_Connect_Text = transform.Find("bg/messages_img_1/NoFaceBookLogin/FacebookLogin_Button/Setting_Connect").gameObject.GetComponent<Text>();
		 detail.Setting_Connect_Shadow = transform.Find("bg/messages_img_1/NoFaceBookLogin/FacebookLogin_Button/Setting_Connect").gameObject.GetComponent<Shadow>();
		 detail.Setting_Connect_ContentSizeFitter = transform.Find("bg/messages_img_1/NoFaceBookLogin/FacebookLogin_Button/Setting_Connect").gameObject.GetComponent<ContentSizeFitter>();
		 detail.FacebookLogin_Button_Image = transform.Find("bg/messages_img_1/NoFaceBookLogin/FacebookLogin_Button").gameObject.GetComponent<Image>();
		 detail.FacebookLogin_Button_Button = transform.Find("bg/messages_img_1/NoFaceBookLogin/FacebookLogin_Button").gameObject.GetComponent<Button>();
		 // ConnectRemark and MessageText fetch only a Text component, with no Shadow or
		 // ContentSizeFitter.
		 detail.ConnectRemark_Text = transform.Find("bg/messages_img_1/NoFaceBookLogin/ConnectRemark").gameObject.GetComponent<Text>();
		 detail.messages_img_1_Image = transform.Find("bg/messages_img_1").gameObject.GetComponent<Image>();
		 // ScrollRect and Mask are taken from the same object, and either field stays null if that
		 // component is absent.
		 detail.messages_img_1_ScrollRect = transform.Find("bg/messages_img_1").gameObject.GetComponent<ScrollRect>();
		 detail.messages_img_1_Mask = transform.Find("bg/messages_img_1").gameObject.GetComponent<Mask>();
		 detail.MessageText_Text = transform.Find("bg/MessageText").gameObject.GetComponent<Text>();
		 detail.bg_Image = transform.Find("bg").gameObject.GetComponent<Image>();
 		BtnAnimationBase compS_CloseButton_Button = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		compS_CloseButton_Button.SetType(BtnType.STATIC);
		compS_CloseButton_Button.SetAction(OnS_CloseButton);
		 // The login button is bound to OnFacebookLogin_Button, which does nothing until a
		 // subclass overrides it.
		 BtnAnimationBase compFacebookLogin_Button_Button = detail.FacebookLogin_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		compFacebookLogin_Button_Button.SetType(BtnType.NONE);
		compFacebookLogin_Button_Button.SetAction(OnFacebookLogin_Button);
	}  
   public virtual void InitUI(){
} 
   public virtual void OnS_CloseButton(){
		  UI.Instance.ClosePanel(true,false);
} 
   public virtual void OnFacebookLogin_Button(){
} 
   }
