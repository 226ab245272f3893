/*
 * A serializable holder for one panel's component references. Each field is named as prefab object
 * then component type. There are eight numbered sets of R, b and Text objects, besides a Spine
 * animation.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

/// <summary>
/// References that LotteryPanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class LotteryPanelDetail
{
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Text salemoney2_Text;
	public Shadow salemoney2_Shadow;
	public ContentSizeFitter salemoney2_ContentSizeFitter;
	public Text salemoney3_Text;
	public Shadow salemoney3_Shadow;
	public ContentSizeFitter salemoney3_ContentSizeFitter;
	/// <summary>
	/// Text1 to Text8 have a Text and a Shadow but no ContentSizeFitter, so their rects are not
	/// sized to their text.
	/// </summary>
	public Text Text2_Text;
	public Shadow Text2_Shadow;
	public Text Text1_Text;
	public Shadow Text1_Shadow;
	public Text Text8_Text;
	public Shadow Text8_Shadow;
	public Text Text7_Text;
	public Shadow Text7_Shadow;
	public Text Text6_Text;
	public Shadow Text6_Shadow;
	public Text Text5_Text;
	public Shadow Text5_Shadow;
	public Text Text4_Text;
	public Shadow Text4_Shadow;
	public Text Text3_Text;
	public Shadow Text3_Shadow;
	/// <summary>
	/// R1 to R8 and b1 to b8 are listed out of numeric order, and nothing here depends on the order
	/// of the fields.
	/// </summary>
	public Image R2_Image;
	public Image R1_Image;
	public Image R8_Image;
	public Image R7_Image;
	public Image R6_Image;
	public Image R5_Image;
	public Image R4_Image;
	public Image R3_Image;
	public Image b1_Image;
	public Image b2_Image;
	public Image b3_Image;
	public Image b4_Image;
	public Image b5_Image;
	public Image b6_Image;
	public Image b7_Image;
	public Image b8_Image;
	public Image Image_Image;
	public Image Image1_Image;
	/// <summary>
	/// SkeletonAnimation is Spine's renderer-based component, not the canvas variant
	/// SkeletonGraphic, yet it is held beside the UI components.
	/// </summary>
	public SkeletonAnimation finger_SkeletonAnimation;
	public Text salemoney1_Text;
	public Shadow salemoney1_Shadow;
	public ContentSizeFitter salemoney1_ContentSizeFitter;
	public Image Stop_Button_Image;
	public Button Stop_Button_Button;
	public Image bg_Image;
}
