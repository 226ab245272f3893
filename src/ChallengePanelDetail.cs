/*
 * Keeps one reference per node and component of the Challenge panel prefab, named node_Component.
 * Serializable lets it be stored inside the panel component. Alongside UI components, it holds the
 * game's own ChallengeObj.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that ChallengePanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class ChallengePanelDetail
{
	public Image Image_Image;
	public Text objTitle_Text;
	public Shadow objTitle_Shadow;
	public ContentSizeFitter objTitle_ContentSizeFitter;
	public Text objTitle2_Text;
	public Shadow objTitle2_Shadow;
	public ContentSizeFitter objTitle2_ContentSizeFitter;
	public Image objImg_Image;
	public Text imglineText_Text;
	public Image imgline_Image;
	/// <summary>
	/// Image1 carries both this Image and Image1_Mask further down; they are two components of one
	/// node.
	/// </summary>
	public Image Image1_Image;
	public Text btn1text_Text;
	public Shadow btn1text_Shadow;
	public ContentSizeFitter btn1text_ContentSizeFitter;
	public Text Title1_Text;
	public Shadow Title1_Shadow;
	public ContentSizeFitter Title1_ContentSizeFitter;
	public Text Title2_Text;
	public Shadow Title2_Shadow;
	public ContentSizeFitter Title2_ContentSizeFitter;
	public Text Text_Text;
	public Shadow Text_Shadow;
	public Image reward1_Image;
	public Image reward2_Image;
	public Image reward3_Image;
	public Text Unlockin_Text;
	public Text Time_Text;
	public Image Unlock_Image;
	public Image objbg_Image;
	public ChallengeObj ChallengeObj_ChallengeObj;
	public GridLayoutGroup bg2_GridLayoutGroup;
	/// <summary>
	/// Image222 has three components bound here: Image, ScrollRect and Mask.
	/// </summary>
	public Image Image222_Image;
	public ScrollRect Image222_ScrollRect;
	public Mask Image222_Mask;
	public Mask Image1_Mask;
	public Image Titlebg_Image;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Text Title_Text;
	public Shadow Title_Shadow;
	public ContentSizeFitter Title_ContentSizeFitter;
	public Image bg_Image;
}
