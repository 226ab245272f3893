/*
 * Keeps typed references to the images, texts, buttons and layout parts of one panel, with no
 * logic. Being [Serializable], it can sit inside a panel component and be saved with it. Fields
 * sharing a prefix, such as Title1_Text, Title1_Shadow and Title1_ContentSizeFitter, name
 * components that live together on one node.
 */
using System;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[Serializable]
public class BuyChinaPanelDetail
{
	public Image Panel_Image; 
	public Image bg_Image; 
	public Image S_CloseButton_Image; 
	public Button S_CloseButton_Button; 
    /// <summary>
    /// daoju, libao, zuanshi and zuanshi2 each pair an Image with a Mask, so any child graphics of
    /// those nodes are clipped to that image.
    /// </summary>
    public Image daoju_Image;
    public Mask daoju_Mask;
	public Image TopImgBg_Image; 
	public Text Title1_Text; 
	public Shadow Title1_Shadow; 
	public ContentSizeFitter Title1_ContentSizeFitter; 
	public Text Title2_Text; 
	public Shadow Title2_Shadow; 
	public ContentSizeFitter Title2_ContentSizeFitter; 
	public Image Button_Image; 
	public Button Button_Button; 
	public Text Title3_Text; 
	public Shadow Title3_Shadow; 
	public ContentSizeFitter Title3_ContentSizeFitter; 
	public Text Title4_Text; 
	public Shadow Title4_Shadow; 
	public ContentSizeFitter Title4_ContentSizeFitter; 
	public Image Image_Image; 
	public Image goldbg_Image; 
	/// <summary>
	/// goldbg carries a ScrollRect and a Mask together, so children drawn outside the image are
	/// hidden.
	/// </summary>
	public ScrollRect goldbg_ScrollRect; 
	public Mask goldbg_Mask; 
	public GridLayoutGroup Buygrld_GridLayoutGroup; 
	public Image Image1_Image; 
	public Text Title5_Text; 
	public Shadow Title5_Shadow; 
	public ContentSizeFitter Title5_ContentSizeFitter; 
	public Text gbtext_Text; 
	public Shadow gbtext_Shadow; 
	public ContentSizeFitter gbtext_ContentSizeFitter; 
	public Image libao_Image; 
    public Mask libao_Mask;
	public Image zuanshi_Image; 
    public Mask zuanshi_Mask;

	public Image btnbg_Image; 
	public Text Title6_Text; 
	public Shadow Title6_Shadow; 
	public ContentSizeFitter Title6_ContentSizeFitter; 
	public Text Title9_Text; 
	public Shadow Title9_Shadow; 
	public ContentSizeFitter Title9_ContentSizeFitter; 
	public Text Title7_Text; 
	public Shadow Title7_Shadow; 
	public ContentSizeFitter Title7_ContentSizeFitter; 
	public Text Title8_Text; 
	public Shadow Title8_Shadow; 
	public ContentSizeFitter Title8_ContentSizeFitter; 

	public Image btnbg1_Image; 
	public Image btnbg2_Image; 
	public Image btnbg3_Image; 
	public Image btnbg4_Image; 
	public Image btnbg5_Image; 
    public Image zuanshi2_Image;
    public Mask zuanshi2_Mask;
}
