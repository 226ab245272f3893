/*
 * Serializable set of UI references for one panel: close and pay buttons, sale texts, a grid and
 * several plain images. No code runs here.
 */
using System;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[Serializable]
public class BuyDaojuLb1PanelDetail
{
	public Image Image_Image; 
	public Image S_CloseButton_Image; 
	public Button S_CloseButton_Button; 
	public Image Titlebg_Image; 
	public Text SaleTitle_Text; 
	public Shadow SaleTitle_Shadow; 
	public Image PayButton_Image; 
	public Button PayButton_Button; 
	public Text Text_Text; 
	public Shadow Text_Shadow; 
	public Image Image2_Image; 
	public Text SaleText_Text; 
	public Text original_Text; 
	public Shadow original_Shadow; 
	public ContentSizeFitter original_ContentSizeFitter; 
	/// <summary>
	/// The GridLayoutGroup places its node's children in cells, so the layout follows child order.
	/// </summary>
	public GridLayoutGroup GameObject_GridLayoutGroup; 
	public Text SaleText1_Text; 
	public Image Image1_Image; 
	public Image Image3_Image; 
	public Image Image4_Image; 
	public Image Image5_Image; 
}
