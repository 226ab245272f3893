/// <summary>
/// Binds the settings panel's children, found by fixed paths under Panel, to the Text, Shadow,
/// ContentSizeFitter, Image, Button and Scrollbar fields of detail. It then attaches a
/// BtnAnimationBase to the music, sound, close and connect buttons, with virtual handlers as their
/// actions. Start runs the binding before InitUI, so InitUI and every handler can use detail. The
/// music and sound rows share child names, so the shared fields end up holding the sound row's
/// components. Only closing has behaviour here; the other handlers are hooks for subclasses.
/// </summary>
public class SettingPanelBase : BasePanel {
	public SettingPanelDetail detail;

	/// <summary>
	/// Unity calls Start once. Any exception is caught and logged, so a broken path leaves the
	/// fields after it unset and InitUI not run.
	/// </summary>
	void Start() {
		try {
			SetAllMemberValue();
			InitUI();
		} catch (System.Exception e) {
			UnityEngine.Debug.LogError("UI error :" + e);
		}
	}

	/// <summary>
	/// Each lookup calls transform.Find with a path relative to this panel. A missing path makes
	/// Find return null, and the .gameObject access then throws, ending the method at that line.
	/// GetComponent yields null when the object lacks that component. For buttons this shows up at
	/// the AddComponent calls below.
	/// </summary>
	public void SetAllMemberValue() {
		// This line and the next both write Image_Image, so the field keeps the Titlebg/Image
		// component, not bg/Image.
		detail.Image_Image = transform.Find("Panel/bg/Image").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.Image_Image = transform.Find("Panel/bg/Titlebg/Image").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.Setting_Set_Text = transform.Find("Panel/bg/Titlebg/Setting_Set").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.Setting_Set_Shadow = transform.Find("Panel/bg/Titlebg/Setting_Set").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Setting_Set_ContentSizeFitter = transform.Find("Panel/bg/Titlebg/Setting_Set").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Titlebg_Image = transform.Find("Panel/bg/Titlebg").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.line_Image = transform.Find("Panel/bg/line").gameObject.GetComponent<UnityEngine.UI.Image>();
		// The Setting_On and Setting_Off fields are set here from the music row and set again from
		// the sound row further down.
		detail.Setting_On_Text = transform.Find("Panel/bg/Scrollbar_Music/Setting_On").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.Setting_On_Shadow = transform.Find("Panel/bg/Scrollbar_Music/Setting_On").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Setting_On_ContentSizeFitter = transform.Find("Panel/bg/Scrollbar_Music/Setting_On").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Setting_Off_Text = transform.Find("Panel/bg/Scrollbar_Music/Setting_Off").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.Setting_Off_Shadow = transform.Find("Panel/bg/Scrollbar_Music/Setting_Off").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Setting_Off_ContentSizeFitter = transform.Find("Panel/bg/Scrollbar_Music/Setting_Off").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.S_Muisc_Button_Image_Image = transform.Find("Panel/bg/Scrollbar_Music/S_Muisc_Button/S_Muisc_Button_Image").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.S_Muisc_Button_Button = transform.Find("Panel/bg/Scrollbar_Music/S_Muisc_Button").gameObject.GetComponent<UnityEngine.UI.Button>();
		detail.S_Muisc_Button_Image = transform.Find("Panel/bg/Scrollbar_Music/S_Muisc_Button").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.Scrollbar_Music_Image = transform.Find("Panel/bg/Scrollbar_Music").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.Scrollbar_Music_Scrollbar = transform.Find("Panel/bg/Scrollbar_Music").gameObject.GetComponent<UnityEngine.UI.Scrollbar>();
		// These reassignments overwrite the music row's Setting_Off and Setting_On components. The
		// order of these lines decides which row the fields refer to once the method ends.
		detail.Setting_Off_Text = transform.Find("Panel/bg/Scrollbar_Sound/Setting_Off").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.Setting_Off_Shadow = transform.Find("Panel/bg/Scrollbar_Sound/Setting_Off").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Setting_Off_ContentSizeFitter = transform.Find("Panel/bg/Scrollbar_Sound/Setting_Off").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Setting_On_Text = transform.Find("Panel/bg/Scrollbar_Sound/Setting_On").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.Setting_On_Shadow = transform.Find("Panel/bg/Scrollbar_Sound/Setting_On").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Setting_On_ContentSizeFitter = transform.Find("Panel/bg/Scrollbar_Sound/Setting_On").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.S_Sound_Button_Image_Image = transform.Find("Panel/bg/Scrollbar_Sound/S_Sound_Button/S_Sound_Button_Image").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.S_Sound_Button_Button = transform.Find("Panel/bg/Scrollbar_Sound/S_Sound_Button").gameObject.GetComponent<UnityEngine.UI.Button>();
		detail.S_Sound_Button_Image = transform.Find("Panel/bg/Scrollbar_Sound/S_Sound_Button").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.Scrollbar_Sound_Image = transform.Find("Panel/bg/Scrollbar_Sound").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.Scrollbar_Sound_Scrollbar = transform.Find("Panel/bg/Scrollbar_Sound").gameObject.GetComponent<UnityEngine.UI.Scrollbar>();
		detail.S_CloseButton_Image = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.S_CloseButton_Button = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<UnityEngine.UI.Button>();
		detail.Setting_Connect_Text = transform.Find("Panel/bg/Connect_Button/Setting_Connect").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.Setting_Connect_Shadow = transform.Find("Panel/bg/Connect_Button/Setting_Connect").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.Setting_Connect_ContentSizeFitter = transform.Find("Panel/bg/Connect_Button/Setting_Connect").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.Connect_Button_Image = transform.Find("Panel/bg/Connect_Button").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.Connect_Button_Button = transform.Find("Panel/bg/Connect_Button").gameObject.GetComponent<UnityEngine.UI.Button>();
		detail.MusicText_Text = transform.Find("Panel/bg/MusicText").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.MusicText_Shadow = transform.Find("Panel/bg/MusicText").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.MusicText_ContentSizeFitter = transform.Find("Panel/bg/MusicText").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.SoundText_Text = transform.Find("Panel/bg/SoundText").gameObject.GetComponent<UnityEngine.UI.Text>();
		detail.SoundText_Shadow = transform.Find("Panel/bg/SoundText").gameObject.GetComponent<UnityEngine.UI.Shadow>();
		detail.SoundText_ContentSizeFitter = transform.Find("Panel/bg/SoundText").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();
		detail.bg_Image = transform.Find("Panel/bg").gameObject.GetComponent<UnityEngine.UI.Image>();
		detail.Panel_Image = transform.Find("Panel").gameObject.GetComponent<UnityEngine.UI.Image>();

		// Handlers are passed as method groups bound to this instance, so virtual dispatch runs a
		// subclass override instead of the empty base method. Each button gets a new
		// BtnAnimationBase. The music, sound and close buttons use BtnType.STATIC, and connect
		// uses BtnType.NONE.
		BtnAnimationBase S_Muisc_Button_Script = detail.S_Muisc_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_Muisc_Button_Script.SetType(BtnType.STATIC);
		S_Muisc_Button_Script.SetAction(OnS_Muisc_Button);

		BtnAnimationBase S_Sound_Button_Script = detail.S_Sound_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_Sound_Button_Script.SetType(BtnType.STATIC);
		S_Sound_Button_Script.SetAction(OnS_Sound_Button);

		BtnAnimationBase S_CloseButton_Script = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		S_CloseButton_Script.SetType(BtnType.STATIC);
		S_CloseButton_Script.SetAction(OnS_CloseButton);

		BtnAnimationBase Connect_Button_Script = detail.Connect_Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		Connect_Button_Script.SetType(BtnType.NONE);
		Connect_Button_Script.SetAction(OnConnect_Button);
	}

	/// <summary>
	/// Runs only after every binding above has completed without throwing. It is empty here so
	/// subclasses can set initial state.
	/// </summary>
	public virtual void InitUI() {
	}

	public virtual void OnS_Muisc_Button() {
	}

	public virtual void OnS_Sound_Button() {
	}

	/// <summary>
	/// This is the only handler with base behaviour: it asks the shared UI instance to close the
	/// panel. An override replaces it unless it calls base.
	/// </summary>
	public virtual void OnS_CloseButton() {
		UI.Instance.ClosePanel(true, false);
	}

	public virtual void OnConnect_Button() {
	}

}
