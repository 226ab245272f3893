/*
 * References to components on nodes of the FreeDropsChina panel prefab: title, restart labels, a
 * retry button and images, named node_Component.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that FreeDropsChinaPanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class FreeDropsChinaPanelDetail
{
	public Text Level_Interface_Level_S_Text;
	public Shadow Level_Interface_Level_S_Shadow;
	public ContentSizeFitter Level_Interface_Level_S_ContentSizeFitter;
	public Image Titlebg_Image;
	public Text Fail_InterFace_Restart_Text;
	public Shadow Fail_InterFace_Restart_Shadow;
	public ContentSizeFitter Fail_InterFace_Restart_ContentSizeFitter;
	/// <summary>
	/// The node is RetrytBtn here, where FreeDropsPanelDetail has Retryt_Button.
	/// </summary>
	public Image RetrytBtn_Image;
	public Button RetrytBtn_Button;
	public Text Fail_InterFace_Restart1_Text;
	public Shadow Fail_InterFace_Restart1_Shadow;
	public ContentSizeFitter Fail_InterFace_Restart1_ContentSizeFitter;
	public Image Image_Image;
	public Image bg_Image;
	/// <summary>
	/// Panel_Image is the one node that FreeDropsPanelDetail has no field for.
	/// </summary>
	public Image Panel_Image;
}
