/*
 * A serializable holder for one panel's UI component references, grouped by prefab object. A field
 * is named as object then component, so the fields sharing a prefix come from one object. Most
 * labels bring a Text, Shadow and ContentSizeFitter triple.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// References that LoseBuyStepPanelBase.SetAllMemberValue binds from the prefab by path.
/// </summary>
[Serializable]
public class LoseBuyStepPanelDetail
{
	public Image Image_Image;
	/// <summary>
	/// The ContentSizeFitter can size the label's rect to the preferred size of its text, so
	/// changing the string may move or resize it.
	/// </summary>
	public Text BuyTitle1_Text;
	public Shadow BuyTitle1_Shadow;
	public ContentSizeFitter BuyTitle1_ContentSizeFitter;
	public Text Count1_Text;
	public Shadow Count1_Shadow;
	public ContentSizeFitter Count1_ContentSizeFitter;
	public Text Count2_Text;
	public Shadow Count2_Shadow;
	public ContentSizeFitter Count2_ContentSizeFitter;
	public Image Lose2_Image;
	public Image Image1_Image;
	public Image Image2_Image;
	public Text BuyText_Text;
	public Shadow BuyText_Shadow;
	public ContentSizeFitter BuyText_ContentSizeFitter;
	public Image moneyico_Image;
	public Text iGold_Text;
	public Shadow iGold_Shadow;
	public ContentSizeFitter iGold_ContentSizeFitter;
	/// <summary>
	/// Each button object gives two fields, its Image graphic and its Button.
	/// </summary>
	public Image Buy_Button_Image;
	public Button Buy_Button_Button;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Text BuyTitle_Text;
	public Shadow BuyTitle_Shadow;
	public ContentSizeFitter BuyTitle_ContentSizeFitter;
	public Image Image3_Image;
	public Image BuybtnMovie_Image;
	public Button BuybtnMovie_Button;
	public Text CloseTime_Text;
	public Shadow CloseTime_Shadow;
	public ContentSizeFitter CloseTime_ContentSizeFitter;
	public Text free_Text;
	public Shadow free_Shadow;
	public ContentSizeFitter free_ContentSizeFitter;
	public Image FreeBtn_Image;
	public Button FreeBtn_Button;
	public Image bg_Image;
	public Image GoldIcon_Image;
	/// <summary>
	/// GoldText has a Shadow but no ContentSizeFitter, so nothing on it resizes its rect to fit the
	/// text.
	/// </summary>
	public Text GoldText_Text;
	public Shadow GoldText_Shadow;
	/// <summary>
	/// GoldShow_Image stands alone, with no component of its object bound besides the Image.
	/// </summary>
	public Image GoldShow_Image;
}
