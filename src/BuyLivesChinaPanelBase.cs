using System;
using UnityEngine;
using UnityEngine.UI;

public class BuyLivesChinaPanelBase : BasePanel
{
    public BuyLivesChinaPanelDetail detail;
    void Start()
    {
        try
        {
            // InitUI overrides depend on this call having assigned every detail field. A single
            // failed lookup throws before InitUI is reached.
            SetAllMemberValue();
            InitUI();
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.LogError("UI error :" + ex);
        }
    }
    public void SetAllMemberValue()
    {
        // Paths start at the Panel child of this transform. If any one is missing, .gameObject
        // throws and every later binding and the button wiring are skipped.
        detail.iGold2_Text = transform.Find("Panel/bg/center/iGold (2)").gameObject.GetComponent<Text>();
        detail.iGold2_Shadow = transform.Find("Panel/bg/center/iGold (2)").gameObject.GetComponent<Shadow>();
        detail.iGold2_ContentSizeFitter = transform.Find("Panel/bg/center/iGold (2)").gameObject.GetComponent<ContentSizeFitter>();
        detail.center_Image = transform.Find("Panel/bg/center").gameObject.GetComponent<Image>();
        detail.Full_Text = transform.Find("Panel/bg/Full").gameObject.GetComponent<Text>();
        detail.Full_Shadow = transform.Find("Panel/bg/Full").gameObject.GetComponent<Shadow>();
        detail.Full_ContentSizeFitter = transform.Find("Panel/bg/Full").gameObject.GetComponent<ContentSizeFitter>();
        detail.remark_Text = transform.Find("Panel/bg/TimeFull/remark").gameObject.GetComponent<Text>();
        detail.remark_Shadow = transform.Find("Panel/bg/TimeFull/remark").gameObject.GetComponent<Shadow>();
        detail.remark_ContentSizeFitter = transform.Find("Panel/bg/TimeFull/remark").gameObject.GetComponent<ContentSizeFitter>();
        detail.TimeFull_Text = transform.Find("Panel/bg/TimeFull").gameObject.GetComponent<Text>();
        detail.TimeFull_Shadow = transform.Find("Panel/bg/TimeFull").gameObject.GetComponent<Shadow>();
        detail.TimeFull_ContentSizeFitter = transform.Find("Panel/bg/TimeFull").gameObject.GetComponent<ContentSizeFitter>();
        detail.RetryText_Text = transform.Find("Panel/bg/RetrytBtn/RetryText").gameObject.GetComponent<Text>();
        detail.RetryText_Shadow = transform.Find("Panel/bg/RetrytBtn/RetryText").gameObject.GetComponent<Shadow>();
        // The retry button's content includes a price text, a second caption and the Wuzhe badge.
        // They are bound separately so InitUI can set each one.
        detail.iGold_Text = transform.Find("Panel/bg/RetrytBtn/Image/iGold").gameObject.GetComponent<Text>();
        detail.iGold_Shadow = transform.Find("Panel/bg/RetrytBtn/Image/iGold").gameObject.GetComponent<Shadow>();
        detail.iGold_ContentSizeFitter = transform.Find("Panel/bg/RetrytBtn/Image/iGold").gameObject.GetComponent<ContentSizeFitter>();
        detail.RetryText2_Text = transform.Find("Panel/bg/RetrytBtn/Image/RetryText 2").gameObject.GetComponent<Text>();
        // Image_Image is assigned again further down from Panel/bg/Image, and that later
        // assignment is the value that remains.
        detail.Image_Image = transform.Find("Panel/bg/RetrytBtn/Image").gameObject.GetComponent<Image>();
        detail.RetryText3_Text = transform.Find("Panel/bg/RetrytBtn/Wuzhe/RetryText3").gameObject.GetComponent<Text>();
        detail.Wuzhe_Image = transform.Find("Panel/bg/RetrytBtn/Wuzhe").gameObject.GetComponent<Image>();
        detail.RetrytBtn_Image = transform.Find("Panel/bg/RetrytBtn").gameObject.GetComponent<Image>();
        detail.RetrytBtn_Button = transform.Find("Panel/bg/RetrytBtn").gameObject.GetComponent<Button>();
        detail.S_CloseButton_Image = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<Image>();
        detail.S_CloseButton_Button = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<Button>();
        detail.RetryText1_Text = transform.Find("Panel/bg/Image/RetryText (1)").gameObject.GetComponent<Text>();
        detail.RetryText1_Shadow = transform.Find("Panel/bg/Image/RetryText (1)").gameObject.GetComponent<Shadow>();
        detail.Image_Image = transform.Find("Panel/bg/Image").gameObject.GetComponent<Image>();
        detail.bg_Image = transform.Find("Panel/bg").gameObject.GetComponent<Image>();
        detail.Panel_Image = transform.Find("Panel").gameObject.GetComponent<Image>();
#region 设置事件
        // The retry button is wired first, through a new BtnAnimationBase. The path segment
        // "RetrytBtn" must match the hierarchy name exactly as spelled.
        BtnAnimationBase retryBtn = detail.RetrytBtn_Button.gameObject.AddComponent<BtnAnimationBase>();
        retryBtn.SetType(BtnType.NONE);
        retryBtn.SetAction(OnRetrytBtn);
        // The close button gets its own separately added BtnAnimationBase, typed differently from
        // the retry button.
        BtnAnimationBase closeBtn = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
        closeBtn.SetType(BtnType.STATIC);
        closeBtn.SetAction(OnS_CloseButton);
#endregion
    }
    public virtual void InitUI()
    {
    }
#region 按钮调用的方法
    /// <summary>
    /// Empty in the base, so pressing retry neither buys nor closes anything unless a subclass
    /// overrides this method.
    /// </summary>
    public virtual void OnRetrytBtn()
    {
    }
    /// <summary>
    /// The delegate targets this virtual method, so an override runs on press, and the panel only
    /// closes if that override calls base.
    /// </summary>
    public virtual void OnS_CloseButton()
    {
        UI.Instance.ClosePanel(true, false);
    }
#endregion
}
