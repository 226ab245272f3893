using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that Play2PanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class Play2PanelDetail
{
	public Image Image_Image;
	public Text Text_Text;
	public Image Button_Image;
	public Button Button_Button;
	public Image Buttonaaa_Image;
	public Button Buttonaaa_Button;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
}
