/*
 * Holds references to components on named nodes of the CdKey panel prefab. Each field is named
 * node_Component, so CdKeyText1_Text, CdKeyText1_Shadow and CdKeyText1_ContentSizeFitter are three
 * components of one CdKeyText1 node. Serializable lets Unity store the object inside the panel
 * component; every field is a UnityEngine.Object reference.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that CdKeyPanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class CdKeyPanelDetail
{
	public Text CdKeyText1_Text;
	public Shadow CdKeyText1_Shadow;
	public ContentSizeFitter CdKeyText1_ContentSizeFitter;
	public Text CdKeyText_Text;
	public Shadow CdKeyText_Shadow;
	public ContentSizeFitter CdKeyText_ContentSizeFitter;
	public Image CdKeyButton_Image;
	public Button CdKeyButton_Button;
	public Image Image_Image;
	public Text CdKeyText2_Text;
	public Shadow CdKeyText2_Shadow;
	public ContentSizeFitter CdKeyText2_ContentSizeFitter;
	public Text CdKeyText3_Text;
	public Shadow CdKeyText3_Shadow;
	public ContentSizeFitter CdKeyText3_ContentSizeFitter;
	public Image Titlebg_Image;
	/// <summary>
	/// The node here is S_CloseButton: only the part after the last underscore names the component,
	/// so node names may contain underscores themselves.
	/// </summary>
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Text Title_Text;
	public Shadow Title_Shadow;
	public ContentSizeFitter Title_ContentSizeFitter;
	public Text Placeholder_Text;
	public Text Text_Text;
	public Image InputField_Image;
	public InputField InputField_InputField;
	public Image Image1_Image;
	public Text CdKeyText4_Text;
	public Shadow CdKeyText4_Shadow;
	public ContentSizeFitter CdKeyText4_ContentSizeFitter;
	public Text CdKeyText5_Text;
	public Shadow CdKeyText5_Shadow;
	public ContentSizeFitter CdKeyText5_ContentSizeFitter;
	public Text CdKeyText6_Text;
	public Shadow CdKeyText6_Shadow;
	public ContentSizeFitter CdKeyText6_ContentSizeFitter;
	public Image Image2_Image;
	public Image bg_Image;
}
