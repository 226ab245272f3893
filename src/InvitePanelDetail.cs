/*
 * References to components of the Invite panel prefab, one field per node and component, named
 * node_Component. Besides the UI components, it binds the game's LLives component and a
 * GridLayoutGroup on Livegrid.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that InvitePanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class InvitePanelDetail
{
	public Image center_Image;
	public Image Image_Image;
	public Image PeopleIcon_Image;
	public Text Text_Text;
	public Image SelectBtn_Image;
	public Button SelectBtn_Button;
	public LLives LLives_LLives;
	public GridLayoutGroup Livegrid_GridLayoutGroup;
	public Image lives_img_ask_3_Image;
	public Image lives_img_ask_2_Image;
	/// <summary>
	/// lives_img_ask_2 carries an Image, ScrollRect and Mask, while lives_img_ask_3 only has an
	/// Image.
	/// </summary>
	public ScrollRect lives_img_ask_2_ScrollRect;
	public Mask lives_img_ask_2_Mask;
	public Text SKILLBUYTITLE_Text;
	public Shadow SKILLBUYTITLE_Shadow;
	public ContentSizeFitter SKILLBUYTITLE_ContentSizeFitter;
	public Image Titlebg_Image;
	public Text text_Text;
	public Shadow text_Shadow;
	public ContentSizeFitter text_ContentSizeFitter;
	public Image Continue_Button_Image;
	public Button Continue_Button_Button;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Text SelectAllText_Text;
	public Image SelectAllBtn_Image;
	public Button SelectAllBtn_Button;
	public Image bg_Image;
}
