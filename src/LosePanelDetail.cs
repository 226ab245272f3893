/*
 * A serializable holder for one panel's component references. Each field is named as prefab object
 * then component type, with labels bringing a Text, Shadow and ContentSizeFitter. It has seven
 * star images in two grids.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that LosePanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class LosePanelDetail
{
	/// <summary>
	/// Star3 to Star7 are listed ahead of Star1 and Star2, and nothing in this class depends on the
	/// order of its fields.
	/// </summary>
	public Image Star3_Image;
	public Image Star4_Image;
	public Image Star5_Image;
	public Image Star6_Image;
	public Image Star7_Image;
	/// <summary>
	/// Layout groups skip inactive children, so switching stars off with SetActive packs the rest
	/// together in the grid.
	/// </summary>
	public GridLayoutGroup StarGrid_GridLayoutGroup;
	public Image center_Image;
	public Text Level_Interface_Level_S_Text;
	public Shadow Level_Interface_Level_S_Shadow;
	public ContentSizeFitter Level_Interface_Level_S_ContentSizeFitter;
	public Image Image_Image;
	public Image Titlebg_Image;
	public Text Fail_InterFace_Restart_Text;
	public Shadow Fail_InterFace_Restart_Shadow;
	public ContentSizeFitter Fail_InterFace_Restart_ContentSizeFitter;
	public Image Retryt_Button_Image;
	public Button Retryt_Button_Button;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Text Win_InterFace_Score_Text;
	public Shadow Win_InterFace_Score_Shadow;
	public ContentSizeFitter Win_InterFace_Score_ContentSizeFitter;
	public Text Score_Text;
	public Shadow Score_Shadow;
	public ContentSizeFitter Score_ContentSizeFitter;
	public Image Star1_Image;
	public Image Star2_Image;
	public Image loveicon_Image;
	/// <summary>
	/// StarGrid1 is a second grid, apart from StarGrid.
	/// </summary>
	public GridLayoutGroup StarGrid1_GridLayoutGroup;
	public Image bg_Image;
}
