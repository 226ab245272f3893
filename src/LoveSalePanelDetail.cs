/*
 * A serializable holder for one panel's component references. Each field is named as prefab object
 * then component type.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that LoveSalePanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class LoveSalePanelDetail
{
	public Image Image_Image;
	public Text Text_Text;
	public Shadow Text_Shadow;
	/// <summary>
	/// The Continue and close objects each give an Image and a Button.
	/// </summary>
	public Image Continue_Button_Image;
	public Button Continue_Button_Button;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Image Image1_Image;
	public Text SKILLBUYTITLE_Text;
	public Shadow SKILLBUYTITLE_Shadow;
	public ContentSizeFitter SKILLBUYTITLE_ContentSizeFitter;
	public Image Titlebg_Image;
}
