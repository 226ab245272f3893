/*
 * A serializable holder for one panel's component references. Each field is named as prefab object
 * then component type.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that MessagePanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class MessagePanelDetail
{
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Image Image_Image;
	public Image Title_Image;
	public Image messages_img_2_Image;
	public GridLayoutGroup Messagegrid_GridLayoutGroup;
	public Text Setting_Connect_Text;
	public Shadow Setting_Connect_Shadow;
	public ContentSizeFitter Setting_Connect_ContentSizeFitter;
	public Image FacebookLogin_Button_Image;
	public Button FacebookLogin_Button_Button;
	/// <summary>
	/// ConnectRemark has only its Text bound, with no Shadow or fitter.
	/// </summary>
	public Text ConnectRemark_Text;
	public Image messages_img_1_Image;
	/// <summary>
	/// A ScrollRect and a Mask sit on one object, and the Mask clips the scrolled children to its
	/// Image.
	/// </summary>
	public ScrollRect messages_img_1_ScrollRect;
	public Mask messages_img_1_Mask;
	public Text MessageText_Text;
	public Image bg_Image;
}
