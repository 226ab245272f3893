/*
 * Binds the components of a pause panel and three play panels by walking each panel's child
 * hierarchy with fixed paths, storing them in a per-panel detail holder. Each button then gets a
 * BtnAnimationBase whose action is one of the panel's virtual handlers. Unity's Start drives the
 * sequence: SetAllMemberValue first, then the InitUI hook, all inside one try/catch that logs
 * failures. Handlers are empty except the close buttons, which close through UI.Instance.
 * Subclasses override InitUI and the handlers to add behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;

//----------这部分是自动生成 建议不要修改----------
public class PausePanelBase : BasePanel
{
    /// <summary>
    /// Holder that SetAllMemberValue fills in. InitUI and the click handlers can rely on its
    /// members only after Start has run the binding step.
    /// </summary>
    public PausePanelDetail   detail;
	/// <summary>
	/// Unity calls Start once, before this panel's first frame update. Binding runs before InitUI
	/// so that an override of InitUI can already read the components stored in detail.
	/// </summary>
	void Start()
	{
        // If a path below is missing, Find returns null and reading its gameObject throws. The
        // catch logs the exception, and every binding, button hookup and the InitUI call after
        // that point are skipped, leaving the panel partly wired.
        try
        {
            //UI初始化
            SetAllMemberValue();
            InitUI();
        }
        catch (Exception ex)
        {
            Debug.LogError("UI error :" + ex);
        }
	}


	
	/// <summary>
	/// Paths are relative to this panel's transform, and each slash steps one child deeper.
	/// Renaming or moving a child in the prefab has to be matched here. GetComponent returns null
	/// rather than throwing when the child exists but lacks that component type.
	/// </summary>
	public void SetAllMemberValue()
	{
		
		detail.Title_Text = this.transform.Find("bg/Title").gameObject.GetComponent<Text>();
		detail.Title_Shadow = this.transform.Find("bg/Title").gameObject.GetComponent<Shadow>();
		detail.Title_ContentSizeFitter = this.transform.Find("bg/Title").gameObject.GetComponent<ContentSizeFitter>();
		detail.Image_Image = this.transform.Find("bg/Image").gameObject.GetComponent<Image>();
		detail.Image_Image = this.transform.Find("bg/Titlebg/Image").gameObject.GetComponent<Image>();
		detail.Titlebg_Image = this.transform.Find("bg/Titlebg").gameObject.GetComponent<Image>();
		detail.line_Image = this.transform.Find("bg/line").gameObject.GetComponent<Image>();
		// Music scrollbar children. The sound scrollbar block further down reads children with the
		// same names under Scrollbar_Sound.
		detail.Setting_Off_Text = this.transform.Find("bg/Scrollbar_Music/Setting_Off").gameObject.GetComponent<Text>();
		detail.Setting_Off_Shadow = this.transform.Find("bg/Scrollbar_Music/Setting_Off").gameObject.GetComponent<Shadow>();
		detail.Setting_Off_ContentSizeFitter = this.transform.Find("bg/Scrollbar_Music/Setting_Off").gameObject.GetComponent<ContentSizeFitter>();
		detail.Setting_On_Text = this.transform.Find("bg/Scrollbar_Music/Setting_On").gameObject.GetComponent<Text>();
		detail.Setting_On_Shadow = this.transform.Find("bg/Scrollbar_Music/Setting_On").gameObject.GetComponent<Shadow>();
		detail.Setting_On_ContentSizeFitter = this.transform.Find("bg/Scrollbar_Music/Setting_On").gameObject.GetComponent<ContentSizeFitter>();
		detail.Handle_Image = this.transform.Find("bg/Scrollbar_Music/Sliding Area/Handle").gameObject.GetComponent<Image>();
		detail.S_Muisc_Button_Image = this.transform.Find("bg/Scrollbar_Music/S_Muisc_Button").gameObject.GetComponent<Image>();
		detail.S_Muisc_Button_Button = this.transform.Find("bg/Scrollbar_Music/S_Muisc_Button").gameObject.GetComponent<Button>();
		detail.Scrollbar_Music_Image = this.transform.Find("bg/Scrollbar_Music").gameObject.GetComponent<Image>();
		detail.Scrollbar_Music_Scrollbar = this.transform.Find("bg/Scrollbar_Music").gameObject.GetComponent<Scrollbar>();
		detail.Setting_On_Text = this.transform.Find("bg/Scrollbar_Sound/Setting_On").gameObject.GetComponent<Text>();
		detail.Setting_On_Shadow = this.transform.Find("bg/Scrollbar_Sound/Setting_On").gameObject.GetComponent<Shadow>();
		detail.Setting_On_ContentSizeFitter = this.transform.Find("bg/Scrollbar_Sound/Setting_On").gameObject.GetComponent<ContentSizeFitter>();
		detail.Setting_Off_Text = this.transform.Find("bg/Scrollbar_Sound/Setting_Off").gameObject.GetComponent<Text>();
		detail.Setting_Off_Shadow = this.transform.Find("bg/Scrollbar_Sound/Setting_Off").gameObject.GetComponent<Shadow>();
		detail.Setting_Off_ContentSizeFitter = this.transform.Find("bg/Scrollbar_Sound/Setting_Off").gameObject.GetComponent<ContentSizeFitter>();
		detail.Handle_Image = this.transform.Find("bg/Scrollbar_Sound/Sliding Area/Handle").gameObject.GetComponent<Image>();
		detail.S_Sound_Button_Image = this.transform.Find("bg/Scrollbar_Sound/S_Sound_Button").gameObject.GetComponent<Image>();
		detail.S_Sound_Button_Button = this.transform.Find("bg/Scrollbar_Sound/S_Sound_Button").gameObject.GetComponent<Button>();
		detail.Scrollbar_Sound_Image = this.transform.Find("bg/Scrollbar_Sound").gameObject.GetComponent<Image>();
		detail.Scrollbar_Sound_Scrollbar = this.transform.Find("bg/Scrollbar_Sound").gameObject.GetComponent<Scrollbar>();
		detail.S_CloseButton_Image = this.transform.Find("bg/S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = this.transform.Find("bg/S_CloseButton").gameObject.GetComponent<Button>();
		detail.MusicText_Text = this.transform.Find("bg/MusicText").gameObject.GetComponent<Text>();
		detail.MusicText_Shadow = this.transform.Find("bg/MusicText").gameObject.GetComponent<Shadow>();
		detail.MusicText_ContentSizeFitter = this.transform.Find("bg/MusicText").gameObject.GetComponent<ContentSizeFitter>();
		detail.SoundText_Text = this.transform.Find("bg/SoundText").gameObject.GetComponent<Text>();
		detail.SoundText_Shadow = this.transform.Find("bg/SoundText").gameObject.GetComponent<Shadow>();
		detail.SoundText_ContentSizeFitter = this.transform.Find("bg/SoundText").gameObject.GetComponent<ContentSizeFitter>();
		detail.Game_Interface_Pause_Text = this.transform.Find("bg/Game_Interface_Pause").gameObject.GetComponent<Text>();
		detail.Game_Interface_Pause_Shadow = this.transform.Find("bg/Game_Interface_Pause").gameObject.GetComponent<Shadow>();
		detail.Game_Interface_Pause_ContentSizeFitter = this.transform.Find("bg/Game_Interface_Pause").gameObject.GetComponent<ContentSizeFitter>();
		detail.bg_Image = this.transform.Find("bg").gameObject.GetComponent<Image>();
		// Quit and Reset sit at the panel root beside bg rather than inside it, so their paths
		// have no bg/ prefix.
		detail.Game_Interface_Quit_Text = this.transform.Find("Quit/Game_Interface_Quit").gameObject.GetComponent<Text>();
		detail.Game_Interface_Quit_Shadow = this.transform.Find("Quit/Game_Interface_Quit").gameObject.GetComponent<Shadow>();
		detail.Game_Interface_Quit_ContentSizeFitter = this.transform.Find("Quit/Game_Interface_Quit").gameObject.GetComponent<ContentSizeFitter>();
		detail.Quit_Image = this.transform.Find("Quit").gameObject.GetComponent<Image>();
		detail.Quit_Button = this.transform.Find("Quit").gameObject.GetComponent<Button>();
		detail.Game_Interface_Reset_Text = this.transform.Find("Reset/Game_Interface_Reset").gameObject.GetComponent<Text>();
		detail.Game_Interface_Reset_Shadow = this.transform.Find("Reset/Game_Interface_Reset").gameObject.GetComponent<Shadow>();
		detail.Game_Interface_Reset_ContentSizeFitter = this.transform.Find("Reset/Game_Interface_Reset").gameObject.GetComponent<ContentSizeFitter>();
		detail.Reset_Image = this.transform.Find("Reset").gameObject.GetComponent<Image>();
		detail.Reset_Button = this.transform.Find("Reset").gameObject.GetComponent<Button>();

		// AddComponent attaches a new BtnAnimationBase each time this runs, so SetAllMemberValue
		// belongs to the single call from Start; a second call would stack another component and
		// action on every button. Passing the virtual method as the action means a subclass
		// override is the one bound.
		BtnAnimationBase S_Muisc_Button_temp = (detail.S_Muisc_Button_Button).gameObject.AddComponent<BtnAnimationBase>();
        // Music, sound and close buttons use BtnType.STATIC, while Quit and Reset below use
        // BtnType.NONE.
        S_Muisc_Button_temp.SetType(BtnType.STATIC);
        S_Muisc_Button_temp.SetAction(OnS_Muisc_Button);

		BtnAnimationBase S_Sound_Button_temp = (detail.S_Sound_Button_Button).gameObject.AddComponent<BtnAnimationBase>();
        S_Sound_Button_temp.SetType(BtnType.STATIC);
        S_Sound_Button_temp.SetAction(OnS_Sound_Button);

		BtnAnimationBase S_CloseButton_temp = (detail.S_CloseButton_Button).gameObject.AddComponent<BtnAnimationBase>();
        S_CloseButton_temp.SetType(BtnType.STATIC);
        S_CloseButton_temp.SetAction(OnS_CloseButton);

		BtnAnimationBase Quit_temp = (detail.Quit_Button).gameObject.AddComponent<BtnAnimationBase>();
        Quit_temp.SetType(BtnType.NONE);
        Quit_temp.SetAction(OnQuit);

		BtnAnimationBase Reset_temp = (detail.Reset_Button).gameObject.AddComponent<BtnAnimationBase>();
        Reset_temp.SetType(BtnType.NONE);
        Reset_temp.SetAction(OnReset);
	}

	/// <summary>
	/// Hook for subclasses, reached only after every member is bound and every button wired without
	/// an exception. The base body is empty, so a panel with no override keeps the prefab's state
	/// as is.
	/// </summary>
	public virtual void InitUI()
	{
				
	}

	/// <summary>
	/// Empty default for the music button. Because the delegate above was created from this virtual
	/// method, an override in a subclass is what the button triggers.
	/// </summary>
	public virtual void OnS_Muisc_Button()
	{
				
	}

	public virtual void OnS_Sound_Button()
	{
				
	}

	/// <summary>
	/// The only handler here with a default body; it closes through the shared UI singleton. An
	/// override that still wants the panel to close must call base or repeat this call.
	/// </summary>
	public virtual void OnS_CloseButton()
	{
				UI.Instance.ClosePanel(true, false);
	}

	/// <summary>
	/// Empty until overridden, like OnReset below.
	/// </summary>
	public virtual void OnQuit()
	{
				
	}

	public virtual void OnReset()
	{
				
	}
}
/// <summary>
/// Same startup sequence as the pause panel over a smaller tree: a root Image, buttons Button and
/// Buttonaaa with Text children, a root Text and a close button.
/// </summary>
public class Play2PanelBase : BasePanel
{
    public Play2PanelDetail   detail;
	/// <summary>
	/// Same order and error handling as PausePanelBase.Start: bind, then InitUI, with any failure
	/// logged and the remaining steps skipped.
	/// </summary>
	void Start()
	{
        try
        {
            //UI初始化
            SetAllMemberValue();
            InitUI();
        }
        catch (Exception ex)
        {
            Debug.LogError("UI error :" + ex);
        }
	}


	
	/// <summary>
	/// Every Find here is relative to this panel's root, so the prefab must keep these exact child
	/// names.
	/// </summary>
	public void SetAllMemberValue()
	{
		
		detail.Image_Image = this.transform.Find("Image").gameObject.GetComponent<Image>();
		detail.Text_Text = this.transform.Find("Button/Text").gameObject.GetComponent<Text>();
		detail.Button_Image = this.transform.Find("Button").gameObject.GetComponent<Image>();
		detail.Button_Button = this.transform.Find("Button").gameObject.GetComponent<Button>();
		detail.Text_Text = this.transform.Find("Buttonaaa/Text").gameObject.GetComponent<Text>();
		detail.Buttonaaa_Image = this.transform.Find("Buttonaaa").gameObject.GetComponent<Image>();
		detail.Buttonaaa_Button = this.transform.Find("Buttonaaa").gameObject.GetComponent<Button>();
		detail.Text_Text = this.transform.Find("Text").gameObject.GetComponent<Text>();
		detail.Text_Text = this.transform.Find("S_CloseButton/Text").gameObject.GetComponent<Text>();
		detail.S_CloseButton_Image = this.transform.Find("S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = this.transform.Find("S_CloseButton").gameObject.GetComponent<Button>();

		// Button and Buttonaaa use BtnType.NONE, and the close button uses STATIC, the same type
		// as the pause panel's close button.
		BtnAnimationBase Button_temp = (detail.Button_Button).gameObject.AddComponent<BtnAnimationBase>();
        Button_temp.SetType(BtnType.NONE);
        Button_temp.SetAction(OnButton);

		BtnAnimationBase Buttonaaa_temp = (detail.Buttonaaa_Button).gameObject.AddComponent<BtnAnimationBase>();
        Buttonaaa_temp.SetType(BtnType.NONE);
        Buttonaaa_temp.SetAction(OnButtonaaa);

		BtnAnimationBase S_CloseButton_temp = (detail.S_CloseButton_Button).gameObject.AddComponent<BtnAnimationBase>();
        S_CloseButton_temp.SetType(BtnType.STATIC);
        S_CloseButton_temp.SetAction(OnS_CloseButton);
	}

	public virtual void InitUI()
	{
				
	}

	public virtual void OnButton()
	{
				
	}

	public virtual void OnButtonaaa()
	{
				
	}

	/// <summary>
	/// Same default close as the pause panel, so each panel in this file closes the same way unless
	/// a subclass overrides it.
	/// </summary>
	public virtual void OnS_CloseButton()
	{
				UI.Instance.ClosePanel(true, false);
	}
}
/// <summary>
/// Matches Play2PanelBase member for member and path for path, so one prefab layout satisfies both.
/// A layout change has to be repeated in every play panel class.
/// </summary>
public class Play3PanelBase : BasePanel
{
    public Play3PanelDetail   detail;
	void Start()
	{
        try
        {
            //UI初始化
            SetAllMemberValue();
            // Reached only if every Find and hookup in SetAllMemberValue succeeded.
            InitUI();
        }
        catch (Exception ex)
        {
            Debug.LogError("UI error :" + ex);
        }
	}


	
	/// <summary>
	/// Reads the same child names as Play2PanelBase; a missing name stops binding at that line.
	/// </summary>
	public void SetAllMemberValue()
	{
		
		detail.Image_Image = this.transform.Find("Image").gameObject.GetComponent<Image>();
		detail.Text_Text = this.transform.Find("Button/Text").gameObject.GetComponent<Text>();
		detail.Button_Image = this.transform.Find("Button").gameObject.GetComponent<Image>();
		detail.Button_Button = this.transform.Find("Button").gameObject.GetComponent<Button>();
		detail.Text_Text = this.transform.Find("Buttonaaa/Text").gameObject.GetComponent<Text>();
		detail.Buttonaaa_Image = this.transform.Find("Buttonaaa").gameObject.GetComponent<Image>();
		detail.Buttonaaa_Button = this.transform.Find("Buttonaaa").gameObject.GetComponent<Button>();
		detail.Text_Text = this.transform.Find("Text").gameObject.GetComponent<Text>();
		detail.Text_Text = this.transform.Find("S_CloseButton/Text").gameObject.GetComponent<Text>();
		detail.S_CloseButton_Image = this.transform.Find("S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = this.transform.Find("S_CloseButton").gameObject.GetComponent<Button>();

		// Each call adds another BtnAnimationBase per button, so this stays limited to the call
		// from Start.
		BtnAnimationBase Button_temp = (detail.Button_Button).gameObject.AddComponent<BtnAnimationBase>();
        Button_temp.SetType(BtnType.NONE);
        Button_temp.SetAction(OnButton);

		BtnAnimationBase Buttonaaa_temp = (detail.Buttonaaa_Button).gameObject.AddComponent<BtnAnimationBase>();
        Buttonaaa_temp.SetType(BtnType.NONE);
        Buttonaaa_temp.SetAction(OnButtonaaa);

		BtnAnimationBase S_CloseButton_temp = (detail.S_CloseButton_Button).gameObject.AddComponent<BtnAnimationBase>();
        S_CloseButton_temp.SetType(BtnType.STATIC);
        S_CloseButton_temp.SetAction(OnS_CloseButton);
	}

	public virtual void InitUI()
	{
				
	}

	public virtual void OnButton()
	{
				
	}

	public virtual void OnButtonaaa()
	{
				
	}

	/// <summary>
	/// Default close through the UI singleton; override to add work before or instead of closing.
	/// </summary>
	public virtual void OnS_CloseButton()
	{
				UI.Instance.ClosePanel(true, false);
	}
}
/// <summary>
/// Third copy of the play panel layout, with the same members, paths, button types and handlers as
/// Play2PanelBase.
/// </summary>
public class Play4PanelBase : BasePanel
{
    public Play4PanelDetail   detail;
	void Start()
	{
        try
        {
            //UI初始化
            SetAllMemberValue();
            // Runs after binding so an override can read detail immediately.
            InitUI();
        }
        catch (Exception ex)
        {
            Debug.LogError("UI error :" + ex);
        }
	}


	
	/// <summary>
	/// Paths and member order are identical to the other play panels, so prefab edits must be
	/// mirrored here.
	/// </summary>
	public void SetAllMemberValue()
	{
		
		detail.Image_Image = this.transform.Find("Image").gameObject.GetComponent<Image>();
		detail.Text_Text = this.transform.Find("Button/Text").gameObject.GetComponent<Text>();
		detail.Button_Image = this.transform.Find("Button").gameObject.GetComponent<Image>();
		detail.Button_Button = this.transform.Find("Button").gameObject.GetComponent<Button>();
		detail.Text_Text = this.transform.Find("Buttonaaa/Text").gameObject.GetComponent<Text>();
		detail.Buttonaaa_Image = this.transform.Find("Buttonaaa").gameObject.GetComponent<Image>();
		detail.Buttonaaa_Button = this.transform.Find("Buttonaaa").gameObject.GetComponent<Button>();
		detail.Text_Text = this.transform.Find("Text").gameObject.GetComponent<Text>();
		detail.Text_Text = this.transform.Find("S_CloseButton/Text").gameObject.GetComponent<Text>();
		detail.S_CloseButton_Image = this.transform.Find("S_CloseButton").gameObject.GetComponent<Image>();
		detail.S_CloseButton_Button = this.transform.Find("S_CloseButton").gameObject.GetComponent<Button>();

		// Button and Buttonaaa get BtnType.NONE with empty virtual handlers, which a subclass has
		// to override to give them behaviour.
		BtnAnimationBase Button_temp = (detail.Button_Button).gameObject.AddComponent<BtnAnimationBase>();
        Button_temp.SetType(BtnType.NONE);
        Button_temp.SetAction(OnButton);

		BtnAnimationBase Buttonaaa_temp = (detail.Buttonaaa_Button).gameObject.AddComponent<BtnAnimationBase>();
        Buttonaaa_temp.SetType(BtnType.NONE);
        Buttonaaa_temp.SetAction(OnButtonaaa);

		BtnAnimationBase S_CloseButton_temp = (detail.S_CloseButton_Button).gameObject.AddComponent<BtnAnimationBase>();
        S_CloseButton_temp.SetType(BtnType.STATIC);
        S_CloseButton_temp.SetAction(OnS_CloseButton);
	}

	public virtual void InitUI()
	{
				
	}

	public virtual void OnButton()
	{
				
	}

	public virtual void OnButtonaaa()
	{
				
	}

	public virtual void OnS_CloseButton()
	{
				// Closing is delegated to UI.Instance like every other close button in this file.
				UI.Instance.ClosePanel(true, false);
	}
}
