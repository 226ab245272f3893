/*
 * Declares plain serializable holder classes, one per UI panel, whose public fields keep
 * references to that panel's Unity UI components: images, texts, buttons, layout groups, scroll
 * views and Spine skeleton graphics. The classes have no methods and no logic. They are data
 * containers whose references Unity can store when an instance sits in a serialized field of a
 * component, so the references are assigned outside this code rather than computed here. Field
 * names join an object name and a component type, and several fields often share one object
 * prefix, such as a Text, Shadow and ContentSizeFitter under the same name. No class inherits from
 * another, so a field repeated across panels is a separate declaration in each.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Spine;
using Spine.Unity;
using com.ootii.Messages;
using DG.Tweening;
using UnityEngine.Events;
using LitJson;



/// <summary>
/// Unity stores these references by field name, so renaming any field here drops the reference
/// already assigned to it unless the old name is kept with FormerlySerializedAs. An unassigned
/// field simply reads as null.
/// </summary>
[Serializable]
public class PlayPanelDetail{
	public Image bg_Image;
	public Image center_Image;
	public Image Titlebg_Image;
	public Text Level_Interface_Level_S_Text;
	public Shadow Level_Interface_Level_S_Shadow;
	public ContentSizeFitter Level_Interface_Level_S_ContentSizeFitter;
	public Image Image_Image;
	public Text TextRemark_Text;
	public Shadow TextRemark_Shadow;
	public ContentSizeFitter TextRemark_ContentSizeFitter;
	/// <summary>
	/// Six star images are declared: star31, star11 and star21 first, then star1 to star3. The same
	/// six names recur in WinChinaPanelDetail and WinPanelDetail, in a different order there.
	/// Declaration order only changes how the inspector lists fields, not which references are
	/// stored.
	/// </summary>
	public Image star31_Image;
	public Image star11_Image;
	public Image star21_Image;
	public Image star1_Image;
	public Image star2_Image;
	public Image star3_Image;
	public Image order_Image;
	public Image StartButton_Image;
	public Button StartButton_Button;
	public Text Common_Start_Text;
	public Shadow Common_Start_Shadow;
	public ContentSizeFitter Common_Start_ContentSizeFitter;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public GridLayoutGroup SkillFather_GridLayoutGroup;
	/// <summary>
	/// This is the first of three skill slots, each an Image, Button and SkillPlayBtn triple. The
	/// Icon, RDImage, Count, SelectImg, addimage, xianshi, skeleton graphic and openRemark fields
	/// follow only this first slot, so there is one set of them, not one per slot.
	/// </summary>
	public Image S_SkillPlayButton1_Image;
	public Button S_SkillPlayButton1_Button;
	public SkillPlayBtn S_SkillPlayButton1_SkillPlayBtn;
	public Image Icon_Image;
	public Image RDImage_Image;
	public Text Count_Text;
	public Shadow Count_Shadow;
	public ContentSizeFitter Count_ContentSizeFitter;
	public Image SelectImg_Image;
	public Image addimage_Image;
	public Image xianshi_Image;
	/// <summary>
	/// A Spine SkeletonGraphic draws a Spine skeleton inside a UI canvas, which is why Spine.Unity
	/// is imported.
	/// </summary>
	public SkeletonGraphic fx_prop_select_SkeletonGraphic;
	public Text openRemark_Text;
	public Shadow openRemark_Shadow;
	public ContentSizeFitter openRemark_ContentSizeFitter;
	public Image S_SkillPlayButton2_Image;
	public Button S_SkillPlayButton2_Button;
	public SkillPlayBtn S_SkillPlayButton2_SkillPlayBtn;
	public Image Image1_Image;
	public Image S_SkillPlayButton3_Image;
	public Button S_SkillPlayButton3_Button;
	public SkillPlayBtn S_SkillPlayButton3_SkillPlayBtn;
	public Image Image2_Image;
	/// <summary>
	/// The group from here through Score_ContentSizeFitter matches the same-named group in
	/// WinPanelDetail, except that WinPanelDetail adds Image_Image between HeadIcon and LevelImage.
	/// Because the two are separate declarations, changing a field type here leaves the other class
	/// unchanged.
	/// </summary>
	public Image WinUI_FacebookShare_Image;
	public WinUI_FacebookShare WinUI_FacebookShare_WinUI_FacebookShare;
	public Image FaceImg_Image;
	public Mask FaceImg_Mask;
	public ScrollRect FaceImg_ScrollRect;
	public GridLayoutGroup IconObjList_GridLayoutGroup;
	public Image WinUI_FacebookShareIcon_Image;
	public FaceBookLevelIcon WinUI_FacebookShareIcon_FaceBookLevelIcon;
	public Image HeadIcon_Image;
	public Image LevelImage_Image;
	public Text FacebookRankingText_Text;
	public Shadow FacebookRankingText_Shadow;
	public ContentSizeFitter FacebookRankingText_ContentSizeFitter;
	public Text Name_Text;
	public Shadow Name_Shadow;
	public ContentSizeFitter Name_ContentSizeFitter;
	/// <summary>
	/// This Score_Text has only a ContentSizeFitter beside it, with no Shadow field.
	/// </summary>
	public Text Score_Text;
	public ContentSizeFitter Score_ContentSizeFitter;
	public Image adReward_Image;
	public Button adReward_Button;
	public SkeletonGraphic ui_box_panel_SkeletonGraphic;
	public Image adReward2_Image;
	public Button adReward2_Button;
}

/// <summary>
/// Starts with the same six field names and types as PlayPanelDetail and WinPanelDetail:
/// background, center, title background and the header text trio. There is no shared base class, so
/// a change meant for that group has to be made in each class that should get it.
/// </summary>
[Serializable]
public class RateUsPanelDetail{
	public Image bg_Image;
	public Image center_Image;
	public Image Titlebg_Image;
	public Text Level_Interface_Level_S_Text;
	public Shadow Level_Interface_Level_S_Shadow;
	public ContentSizeFitter Level_Interface_Level_S_ContentSizeFitter;
	public Image RetrytButton_Image;
	public Button RetrytButton_Button;
	public Text Fail_InterFace_Restart_Text;
	public Shadow Fail_InterFace_Restart_Shadow;
	public ContentSizeFitter Fail_InterFace_Restart_ContentSizeFitter;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Text Win_InterFace_Score_Text;
	public Shadow Win_InterFace_Score_Shadow;
	public ContentSizeFitter Win_InterFace_Score_ContentSizeFitter;
}
/// <summary>
/// The field named TextMeshProUGUI_Text is typed as UnityEngine.UI.Text. Code that reads it gets a
/// legacy UI Text.
/// </summary>
[Serializable]
public class ReadyGoPanelDetail{
	public Image bg_Image;
	public Text TextMeshProUGUI_Text;
	public Shadow TextMeshProUGUI_Shadow;
	public ContentSizeFitter TextMeshProUGUI_ContentSizeFitter;
}
[Serializable]
public class ReadyWinPanelDetail{
	public Image Panel_Image;
	public Image bg_Image;
	public Text CELEBRATION_Text;
	public Shadow CELEBRATION_Shadow;
	public ContentSizeFitter CELEBRATION_ContentSizeFitter;
}
/// <summary>
/// Holds two Image and Button pairs, for close and pay, plus one text trio.
/// </summary>
[Serializable]
public class SaleChinaPanelDetail{
	public Image bg_Image;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Image pay_Image;
	public Button pay_Button;
	public Text ExitUIConBtn_Text;
	public Shadow ExitUIConBtn_Shadow;
	public ContentSizeFitter ExitUIConBtn_ContentSizeFitter;
}
/// <summary>
/// Holds two parallel control sets, for music and for sound. Each set is an Image and Scrollbar
/// pair, a Button with two Images, and a label text trio at the end of the class. The On and Off
/// text trios are declared once, between the music scrollbar and the music button, not once per
/// set.
/// </summary>
[Serializable]
public class SettingPanelDetail{
	public Image Panel_Image;
	public Image bg_Image;
	public Image Image_Image;
	public Image Titlebg_Image;
	public Text Setting_Set_Text;
	public Shadow Setting_Set_Shadow;
	public ContentSizeFitter Setting_Set_ContentSizeFitter;
	public Image line_Image;
	public Image Scrollbar_Music_Image;
	/// <summary>
	/// Unity's Scrollbar.value runs from 0 to 1, so anything read from or written to these
	/// scrollbars is a fraction of the track.
	/// </summary>
	public Scrollbar Scrollbar_Music_Scrollbar;
	public Text Setting_On_Text;
	public Shadow Setting_On_Shadow;
	public ContentSizeFitter Setting_On_ContentSizeFitter;
	public Text Setting_Off_Text;
	public Shadow Setting_Off_Shadow;
	public ContentSizeFitter Setting_Off_ContentSizeFitter;
	/// <summary>
	/// For these buttons the Button field comes before its Image fields, the reverse of the
	/// Image-then-Button order used elsewhere. The field names are S_Muisc_Button and
	/// S_Sound_Button as written, and serialized references match on exactly these spellings.
	/// </summary>
	public Button S_Muisc_Button_Button;
	public Image S_Muisc_Button_Image;
	public Image S_Muisc_Button_Image_Image;
	public Image Scrollbar_Sound_Image;
	public Scrollbar Scrollbar_Sound_Scrollbar;
	public Button S_Sound_Button_Button;
	public Image S_Sound_Button_Image;
	public Image S_Sound_Button_Image_Image;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Image Connect_Button_Image;
	public Button Connect_Button_Button;
	public Text Setting_Connect_Text;
	public Shadow Setting_Connect_Shadow;
	public ContentSizeFitter Setting_Connect_ContentSizeFitter;
	public Text MusicText_Text;
	public Shadow MusicText_Shadow;
	public ContentSizeFitter MusicText_ContentSizeFitter;
	public Text SoundText_Text;
	public Shadow SoundText_Shadow;
	public ContentSizeFitter SoundText_ContentSizeFitter;
}
/// <summary>
/// Only one child per grid is referenced: btn1 with a ChinaSign component under SignObj's grid, and
/// Rewardobj with a ChinaSign1 component under RewardObj's grid.
/// </summary>
[Serializable]
public class SignChinaPanelDetail{
	public Image bg_Image;
	public Text Title_Text;
	public Shadow Title_Shadow;
	public ContentSizeFitter Title_ContentSizeFitter;
	public Image Close_Image;
	public Button Close_Button;
	public Image Continue_Image;
	public Button Continue_Button;
	public Text ContinueText_Text;
	public Shadow ContinueText_Shadow;
	public ContentSizeFitter ContinueText_ContentSizeFitter;
	public GridLayoutGroup SignObj_GridLayoutGroup;
	public Image btn1_Image;
	public Button btn1_Button;
	public ChinaSign btn1_ChinaSign;
	public Text Num_Text;
	public Shadow Num_Shadow;
	public ContentSizeFitter Num_ContentSizeFitter;
	public Text Num1_Text;
	public Shadow Num1_Shadow;
	public ContentSizeFitter Num1_ContentSizeFitter;
	public Image okNumber_Image;
	public Text OkNumber1_Text;
	public Shadow OkNumber1_Shadow;
	public ContentSizeFitter OkNumber1_ContentSizeFitter;
	public Text OkNumber_Text;
	public Shadow OkNumber_Shadow;
	public ContentSizeFitter OkNumber_ContentSizeFitter;
	public GridLayoutGroup RewardObj_GridLayoutGroup;
	public Image Rewardobj_Image;
	public ChinaSign1 Rewardobj_ChinaSign1;
	public Image right1_Image;
	public Image right2_Image;
}
/// <summary>
/// Declares seven slots, btn1 to btn7, each an Image and Button pair. The text and image fields
/// after btn1, and those after btn7, appear once rather than per slot. Code that needs the num text
/// of another slot cannot reach it through this class.
/// </summary>
[Serializable]
public class SignPanelDetail{
	public Image bg_Image;
	public Image Titlebg_Image;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Text Title_Text;
	public Shadow Title_Shadow;
	public ContentSizeFitter Title_ContentSizeFitter;
	public Image Continue_Button_Image;
	public Button Continue_Button_Button;
	public Text ContinueText_Text;
	public Shadow ContinueText_Shadow;
	public ContentSizeFitter ContinueText_ContentSizeFitter;
	public Image btn1_Image;
	public Button btn1_Button;
	public Text num_Text;
	public Shadow num_Shadow;
	public ContentSizeFitter num_ContentSizeFitter;
	public Image Image_Image;
	public Text ContinueText2_Text;
	public Shadow ContinueText2_Shadow;
	public ContentSizeFitter ContinueText2_ContentSizeFitter;
	public Image ok_Image;
	public Image Image1_Image;
	public Image light_Image;
	public Image btn2_Image;
	public Button btn2_Button;
	public Image btn3_Image;
	public Button btn3_Button;
	public Image btn4_Image;
	public Button btn4_Button;
	public Image btn5_Image;
	public Button btn5_Button;
	public Image btn6_Image;
	public Button btn6_Button;
	public Image btn7_Image;
	public Button btn7_Button;
	public Image Image1111_Image;
	public Text num2_Text;
	public Shadow num2_Shadow;
	public ContentSizeFitter num2_ContentSizeFitter;
	public Image Image2_Image;
	public Text num1_Text;
	public Shadow num1_Shadow;
	public ContentSizeFitter num1_ContentSizeFitter;
}
/// <summary>
/// Text_Text has a Shadow but no ContentSizeFitter, and SaleText_Text has neither. Most other
/// panels here use a Text, Shadow and ContentSizeFitter trio.
/// </summary>
[Serializable]
public class SuperSalePanelDetail{
	public Image Image_Image;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Image Image1_Image;
	public Image Image2_Image;
	public Image Image3_Image;
	public Image PayButton_Image;
	public Button PayButton_Button;
	public Text Text_Text;
	public Shadow Text_Shadow;
	public Text SaleText_Text;
	public Image fly_Image1_Image;
	public Image fly_Image2_Image;
	public Image fly_Image3_Image;
}
/// <summary>
/// Pairs the YOUWIN text with a Gradient field declared right after it, between the background and
/// a single image.
/// </summary>
[Serializable]
public class TipWinPanelDetail{
	public Image bg_Image;
	public Text YOUWIN_Text;
	public Gradient YOUWIN_Gradient;
	public Image Image_Image;
}
/// <summary>
/// Holds two distinct text trios prefixed Fail_InterFace_Restart, one ending in 1, alongside
/// SkillRemark and the header trio. RetrytBtn and Button are separate Image and Button pairs.
/// </summary>
[Serializable]
public class VipRewardChinaPanelDetail{
	public Image Panel_Image;
	public Image bg_Image;
	public Image Image_Image;
	public Image SkillImg_Image;
	public Text Fail_InterFace_Restart1_Text;
	public Shadow Fail_InterFace_Restart1_Shadow;
	public ContentSizeFitter Fail_InterFace_Restart1_ContentSizeFitter;
	public Text SkillRemark_Text;
	public Shadow SkillRemark_Shadow;
	public ContentSizeFitter SkillRemark_ContentSizeFitter;
	public Image Titlebg_Image;
	public Text Level_Interface_Level_S_Text;
	public Shadow Level_Interface_Level_S_Shadow;
	public ContentSizeFitter Level_Interface_Level_S_ContentSizeFitter;
	public Image RetrytBtn_Image;
	public Button RetrytBtn_Button;
	public Text Fail_InterFace_Restart_Text;
	public Shadow Fail_InterFace_Restart_Shadow;
	public ContentSizeFitter Fail_InterFace_Restart_ContentSizeFitter;
	public Image Button_Image;
	public Button Button_Button;
}
/// <summary>
/// Puts Panel_Image before the opening fields and star fields that WinPanelDetail also has. It adds
/// ChinaAddText1, Score1, line, startbg and box. Its Score_Text carries a Shadow, unlike the
/// Score_Text in WinPanelDetail and PlayPanelDetail.
/// </summary>
[Serializable]
public class WinChinaPanelDetail{
	public Image Panel_Image;
	public Image bg_Image;
	public Image center_Image;
	public Image Titlebg_Image;
	public Text Level_Interface_Level_S_Text;
	public Shadow Level_Interface_Level_S_Shadow;
	public ContentSizeFitter Level_Interface_Level_S_ContentSizeFitter;
	public Image star31_Image;
	public Image star21_Image;
	public Image star11_Image;
	public Image star1_Image;
	public Image star2_Image;
	public Image star3_Image;
	public Image Image_Image;
	public Text ChinaAddText_Text;
	public Shadow ChinaAddText_Shadow;
	public ContentSizeFitter ChinaAddText_ContentSizeFitter;
	public Text ChinaAddText1_Text;
	public Shadow ChinaAddText1_Shadow;
	public ContentSizeFitter ChinaAddText1_ContentSizeFitter;
	public Image NextBtn_Image;
	public Button NextBtn_Button;
	public Text Win_InterFace_Next_Text;
	public Shadow Win_InterFace_Next_Shadow;
	public ContentSizeFitter Win_InterFace_Next_ContentSizeFitter;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Text Score_Text;
	public Shadow Score_Shadow;
	public ContentSizeFitter Score_ContentSizeFitter;
	public Text Win_InterFace_Score_Text;
	public Shadow Win_InterFace_Score_Shadow;
	public ContentSizeFitter Win_InterFace_Score_ContentSizeFitter;
	public Image line_Image;
	public Image startbg_Image;
	public Text Score1_Text;
	public Shadow Score1_Shadow;
	public ContentSizeFitter Score1_ContentSizeFitter;
	public Image box_Image;
}
/// <summary>
/// Combines the header and star fields, next and close buttons, the share group also declared in
/// PlayPanelDetail, a share button, and text trios for score, high score, best score and
/// ChinaAddText. Each text is kept as its own Text, Shadow and ContentSizeFitter fields.
/// </summary>
[Serializable]
public class WinPanelDetail{
	public Image bg_Image;
	public Image center_Image;
	public Image Titlebg_Image;
	public Text Level_Interface_Level_S_Text;
	public Shadow Level_Interface_Level_S_Shadow;
	public ContentSizeFitter Level_Interface_Level_S_ContentSizeFitter;
	public Image star31_Image;
	public Image star21_Image;
	public Image star11_Image;
	public Image star1_Image;
	public Image star2_Image;
	public Image star3_Image;
	public Image Next_Button_Image;
	public Button Next_Button_Button;
	public Text Win_InterFace_Next_Text;
	public Shadow Win_InterFace_Next_Shadow;
	public ContentSizeFitter Win_InterFace_Next_ContentSizeFitter;
	public Image S_CloseButton_Image;
	public Button S_CloseButton_Button;
	public Image WinUI_FacebookShare_Image;
	public WinUI_FacebookShare WinUI_FacebookShare_WinUI_FacebookShare;
	public Image FaceImg_Image;
	public Mask FaceImg_Mask;
	/// <summary>
	/// FaceImg carries an Image, a Mask and a ScrollRect on one object, and the icon list grid is
	/// declared next to it.
	/// </summary>
	public ScrollRect FaceImg_ScrollRect;
	public GridLayoutGroup IconObjList_GridLayoutGroup;
	public Image WinUI_FacebookShareIcon_Image;
	public FaceBookLevelIcon WinUI_FacebookShareIcon_FaceBookLevelIcon;
	public Image HeadIcon_Image;
	public Image Image_Image;
	public Image LevelImage_Image;
	public Text FacebookRankingText_Text;
	public Shadow FacebookRankingText_Shadow;
	public ContentSizeFitter FacebookRankingText_ContentSizeFitter;
	public Text Name_Text;
	public Shadow Name_Shadow;
	public ContentSizeFitter Name_ContentSizeFitter;
	public Text Score_Text;
	public ContentSizeFitter Score_ContentSizeFitter;
	public Image FShare_Button_Image;
	public Button FShare_Button_Button;
	public Text Win_InterFace_Share_Text;
	public Shadow Win_InterFace_Share_Shadow;
	public ContentSizeFitter Win_InterFace_Share_ContentSizeFitter;
	public Text Win_InterFace_Score_Text;
	public Shadow Win_InterFace_Score_Shadow;
	public ContentSizeFitter Win_InterFace_Score_ContentSizeFitter;
	public Text Win_InterFace_HighScore_Text;
	public Shadow Win_InterFace_HighScore_Shadow;
	public ContentSizeFitter Win_InterFace_HighScore_ContentSizeFitter;
	public Text BestScore_Text;
	public Shadow BestScore_Shadow;
	public ContentSizeFitter BestScore_ContentSizeFitter;
	public Text ChinaAddText_Text;
	public Shadow ChinaAddText_Shadow;
	public ContentSizeFitter ChinaAddText_ContentSizeFitter;
}
