/*
 * Groups references to one panel's texts, images, retry button and close button. It is
 * [Serializable] and has no methods.
 */
using System;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[Serializable]
public class BuyLivesChinaPanelDetail
{
	public Image Panel_Image; 
	public Image bg_Image; 
	public Image center_Image; 
	public Text iGold2_Text; 
	public Shadow iGold2_Shadow; 
	public ContentSizeFitter iGold2_ContentSizeFitter; 
	public Text Full_Text; 
	public Shadow Full_Shadow; 
	public ContentSizeFitter Full_ContentSizeFitter; 
	public Text TimeFull_Text; 
	public Shadow TimeFull_Shadow; 
	public ContentSizeFitter TimeFull_ContentSizeFitter; 
	public Text remark_Text; 
	public Shadow remark_Shadow; 
	public ContentSizeFitter remark_ContentSizeFitter; 
	/// <summary>
	/// Each Image and Button pair, as here and for S_CloseButton, refers to one node and follows
	/// the node_Component naming. The field names, RetrytBtn included, are used as they stand.
	/// </summary>
	public Image RetrytBtn_Image; 
	public Button RetrytBtn_Button; 
	public Text RetryText_Text; 
	public Shadow RetryText_Shadow; 
	public Image Image_Image; 
	public Text iGold_Text; 
	public Shadow iGold_Shadow; 
	public ContentSizeFitter iGold_ContentSizeFitter; 
	public Text RetryText2_Text; 
	public Image Wuzhe_Image; 
	public Text RetryText3_Text; 
	public Image S_CloseButton_Image; 
	public Button S_CloseButton_Button; 
	public Text RetryText1_Text; 
	public Shadow RetryText1_Shadow; 
}
