/*
 * A serializable holder for one panel's component references. Each field is named as prefab object
 * then component type. Labels bring a Text, Shadow and ContentSizeFitter, and the buttons and the
 * two scrollbars bring an Image each.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that PausePanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class PausePanelDetail
{
	public Text Title_Text;
	public Shadow Title_Shadow;
	public ContentSizeFitter Title_ContentSizeFitter;
	public Image Image_Image;
	public Image Titlebg_Image;
	public Image line_Image;
	/// <summary>
	/// Setting_Off and Setting_On are separate label objects, each with its own three components.
	/// </summary>
	public Text Setting_Off_Text;
	public Shadow Setting_Off_Shadow;
	public ContentSizeFitter Setting_Off_ContentSizeFitter;
	public Text Setting_On_Text;
	public Shadow Setting_On_Shadow;
	public ContentSizeFitter Setting_On_ContentSizeFitter;
	public Image Handle_Image;
	/// <summary>
	/// Field names copy the prefab object names exactly, S_Muisc included, so search the prefab
	/// with these spellings.
	/// </summary>
	public Image S_Muisc_Button_Image;
	public Button S_Muisc_Button_Button;
	public Image Scrollbar_Music_Image;
	/// <summary>
	/// The value of a Scrollbar runs from 0 to 1.
	/// </summary>
	public Scrollbar Scrollbar_Music_Scrollbar;
	public Image S_Sound_Button_Image;
	public Button S_Sound_Button_Button;
	public Image Scrollbar_Sound_Image;
	public Scrollbar Scrollbar_Sound_Scrollbar;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Text MusicText_Text;
	public Shadow MusicText_Shadow;
	public ContentSizeFitter MusicText_ContentSizeFitter;
	public Text SoundText_Text;
	public Shadow SoundText_Shadow;
	public ContentSizeFitter SoundText_ContentSizeFitter;
	public Text Game_Interface_Pause_Text;
	public Shadow Game_Interface_Pause_Shadow;
	public ContentSizeFitter Game_Interface_Pause_ContentSizeFitter;
	public Image bg_Image;
	public Text Game_Interface_Quit_Text;
	public Shadow Game_Interface_Quit_Shadow;
	public ContentSizeFitter Game_Interface_Quit_ContentSizeFitter;
	/// <summary>
	/// Quit and Reset have no _Button in the object name, unlike the other buttons here, so their
	/// fields are Quit_Button and Reset_Button.
	/// </summary>
	public Image Quit_Image;
	public Button Quit_Button;
	public Text Game_Interface_Reset_Text;
	public Shadow Game_Interface_Reset_Shadow;
	public ContentSizeFitter Game_Interface_Reset_ContentSizeFitter;
	public Image Reset_Image;
	public Button Reset_Button;
}
