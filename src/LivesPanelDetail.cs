/*
 * A serializable holder for one panel's UI component references. Each field name is a prefab
 * object's name followed by the component type taken from that object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that LivesPanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class LivesPanelDetail
{
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Image Image_Image;
	public Image lives_img_ask_1_Image;
	/// <summary>
	/// A GridLayoutGroup places its active children in cells, so an entry that is hidden leaves no
	/// gap.
	/// </summary>
	public GridLayoutGroup Livegrid_GridLayoutGroup;
	public Image lives_img_ask_2_Image;
	/// <summary>
	/// A ScrollRect and a Mask sit on one object, and the Mask clips children to that object's
	/// Image.
	/// </summary>
	public ScrollRect lives_img_ask_2_ScrollRect;
	public Mask lives_img_ask_2_Mask;
	public Text LiveBtnText_Text;
	public Shadow LiveBtnText_Shadow;
	public ContentSizeFitter LiveBtnText_ContentSizeFitter;
	public Image Live_Button_Image;
	public Button Live_Button_Button;
	public Text SelectAllText_Text;
	public Image SelectAll_Button_Image;
	public Button SelectAll_Button_Button;
	public Image bg_Image;
}
