/*
 * References to components of the Friends panel prefab, named node_Component. It holds a Connect
 * button, a close button, one label and several images.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that FriendsPanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class FriendsPanelDetail
{
	public Image Image_Image;
	public Image Connect_Button_Image;
	public Button Connect_Button_Button;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Image Image1_Image;
	public Text playwithfirends_Text;
	public Shadow playwithfirends_Shadow;
	public ContentSizeFitter playwithfirends_ContentSizeFitter;
	public Image Titlebg_Image;
	public Image Image2_Image;
}
