/*
 * References to components of the Exit panel prefab, one field per node and component, named
 * node_Component. There are two buttons besides close: Continue_Button and Sure_Button.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that ExitPanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class ExitPanelDetail
{
	public Image Titlebg_Image;
	/// <summary>
	/// The node is S_Close_Button, with two underscores, not the S_CloseButton used by other
	/// panels.
	/// </summary>
	public Image S_Close_Button_Image;
	public Button S_Close_Button_Button;
	public Text Title_Text;
	public Shadow Title_Shadow;
	public ContentSizeFitter Title_ContentSizeFitter;
	public Image bg_Image;
	public Text ExitUIConBtn_Text;
	public Shadow ExitUIConBtn_Shadow;
	public ContentSizeFitter ExitUIConBtn_ContentSizeFitter;
	public Image Continue_Button_Image;
	public Button Continue_Button_Button;
	public Text ExitUISureBtn_Text;
	public Shadow ExitUISureBtn_Shadow;
	public ContentSizeFitter ExitUISureBtn_ContentSizeFitter;
	public Image Sure_Button_Image;
	public Button Sure_Button_Button;
	public Image Image1_Image;
	public Text ExitUIRemark_Text;
	public Shadow ExitUIRemark_Shadow;
	public ContentSizeFitter ExitUIRemark_ContentSizeFitter;
	public Image Image_Image;
}
