/*
 * Stores references to one panel's close button, scrolling list, grids, texts and icons. Being
 * [Serializable], it can be a saved field of a panel component. It contains no logic, so each
 * field is only as valid as whatever assigned it.
 */
using System;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[Serializable]
public class BuyGoldPanelDetail
{
	public Image bg_Image; 
	public Image Image_Image; 
	public Text Text_Text; 
	public Image S_CloseButton_Image; 
	public Button S_CloseButton_Button; 
	public Image Image1_Image; 
	public Image goldbg1_Image; 
	public Mask goldbg1_Mask; 
	public Image goldbg_Image; 
	public ScrollRect goldbg_ScrollRect; 
	public Mask goldbg_Mask; 
	public GridLayoutGroup Buygrld_GridLayoutGroup; 
	/// <summary>
	/// Typed with a project component rather than a built-in UI class.
	/// </summary>
	public BuyGoldeUI_Lgold Lgold_BuyGoldeUI_Lgold; 
	public Image bgImage_Image; 
	public Image iconImage_Image; 
	public Text sRemark_Text; 
	public Image unlimited_lives_Image; 
	public Image life_Image; 
	public Text livestesxt_Text; 
	public Text lifeText_Text; 
	public Text MMoney_Text; 
	public Shadow MMoney_Shadow; 
	public ContentSizeFitter MMoney_ContentSizeFitter; 
	public Image saleBg_Image; 
	public Image bestObj_Image; 
	public Image adfree_Image; 
	public Text PayKeyText_Text; 
	public Image Right_Image; 
	public GridLayoutGroup GoldGame_GridLayoutGroup; 
	public Image GoldIcon_Image; 
}
