/*
 * Holds UI references for one panel built around an input field, with several CdKey texts, the
 * S_CdKeyButton and a close button. It is [Serializable] and has no methods.
 */
using System;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[Serializable]
public class CdKey2PanelDetail
{
	public Image Panel_Image; 
	public Image bg_Image; 
	public Image Image_Image; 
	public Text CdKeyText1_Text; 
	public Shadow CdKeyText1_Shadow; 
	public ContentSizeFitter CdKeyText1_ContentSizeFitter; 
	public Image S_CdKeyButton_Image; 
	public Button S_CdKeyButton_Button; 
	public Text CdKeyText_Text; 
	public Shadow CdKeyText_Shadow; 
	public ContentSizeFitter CdKeyText_ContentSizeFitter; 
	public Text CdKeyText2_Text; 
	public Shadow CdKeyText2_Shadow; 
	public ContentSizeFitter CdKeyText2_ContentSizeFitter; 
	public Text CdKeyText3_Text; 
	public Shadow CdKeyText3_Shadow; 
	public ContentSizeFitter CdKeyText3_ContentSizeFitter; 
	public Image Titlebg_Image; 
	public Image S_CloseButton_Image; 
	public Button S_CloseButton_Button; 
	public Text Title_Text; 
	public Shadow Title_Shadow; 
	public ContentSizeFitter Title_ContentSizeFitter; 
	public Image InputField_Image; 
	/// <summary>
	/// In a standard Unity InputField, the entered value is read from InputField_InputField.text.
	/// Placeholder_Text shows while the field is empty, and Text_Text displays the entry.
	/// </summary>
	public InputField InputField_InputField; 
	public Text Placeholder_Text; 
	public Text Text_Text; 
}
