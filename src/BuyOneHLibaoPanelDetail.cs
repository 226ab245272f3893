/*
 * Carries exactly the field set of BuyCoinCarnalPanelDetail: close and pay buttons, text and image
 * references, and a title. It is a [Serializable] data holder only.
 */
using System;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[Serializable]
public class BuyOneHLibaoPanelDetail
{
	public Image Image_Image; 
	public Image S_CloseButton_Image; 
	public Button S_CloseButton_Button; 
	public Image PayButton_Image; 
	public Button PayButton_Button; 
	public Text Text_Text; 
	public Shadow Text_Shadow; 
	public Image Image2_Image; 
	public Text SaleText_Text; 
	public Image Titlebg_Image; 
	public Text SaleTitle_Text; 
	public Shadow SaleTitle_Shadow; 
}
