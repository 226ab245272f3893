/*
 * Serializable holder of one panel's UI references, including an icon, a title, a buy button with
 * gold texts, a remark and a gold display. It contains no code.
 */
using System;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[Serializable]
public class BuySkillPanelDetail
{
	public Image bg_Image; 
	public Image Image_Image; 
	public Image Skillicon_Image; 
	public Image boosters_x1_Image; 
	public Image Titlebg_Image; 
	public Text SKILLBUYTITLE_Text; 
	public Shadow SKILLBUYTITLE_Shadow; 
	public ContentSizeFitter SKILLBUYTITLE_ContentSizeFitter; 
	public Image BuyButton_Image; 
	public Button BuyButton_Button; 
	public Text RetryText_Text; 
	public Text Gold_Text; 
	public Shadow Gold_Shadow; 
	public ContentSizeFitter Gold_ContentSizeFitter; 
	/// <summary>
	/// The close button here uses the S_Close prefix, not S_CloseButton as in most of these
	/// holders.
	/// </summary>
	public Image S_Close_Image; 
	public Button S_Close_Button; 
	public Text SKILLBUYREMARK_Text; 
	public Shadow SKILLBUYREMARK_Shadow; 
	public ContentSizeFitter SKILLBUYREMARK_ContentSizeFitter; 
	public Image GoldShow_Image; 
	public Image GoldIcon_Image; 
	public Text GoldText_Text; 
	public Shadow GoldText_Shadow; 
}
