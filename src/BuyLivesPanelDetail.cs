/*
 * Serializable holder of one panel's UI references: texts, a retry button, an ask button, a close
 * button and two grids of star images. It has no behavior.
 */
using System;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[Serializable]
public class BuyLivesPanelDetail
{
	public Image bg_Image; 
	public Image center_Image; 

	
	
	public Image Titlebg_Image; 
	public Text remark_Text; 
	public Shadow remark_Shadow; 
	public ContentSizeFitter remark_ContentSizeFitter; 


	public Image Retryt_BUtton_Image; 
	public Button Retryt_BUtton_Button; 
	public Text RetryText_Text; 
	public Text iGold_Text; 
	public Shadow iGold_Shadow; 
	public ContentSizeFitter iGold_ContentSizeFitter; 
	public Image Image_Image; 
	/// <summary>
	/// Five star images are listed with StarGrid and two with StarGrid1. A GridLayoutGroup lays out
	/// its node's children in their order.
	/// </summary>
	public GridLayoutGroup StarGrid_GridLayoutGroup; 
	public Image Star3_Image;
    public Image Star4_Image;
    public Image Star5_Image;
    public Image Star6_Image;
    public Image Star7_Image;

	public Image S_CloseButton_Image; 
	public Button S_CloseButton_Button;





	public GridLayoutGroup StarGrid1_GridLayoutGroup; 
    public Image Star1_Image;
    public Image Star2_Image;

	public Image LivesAsk_Button_Image; 
	public Button LivesAsk_Button_Button; 
	public Text LivesAskText_Text; 
	public Shadow LivesAskText_Shadow; 
	public ContentSizeFitter LivesAskText_ContentSizeFitter; 
}
