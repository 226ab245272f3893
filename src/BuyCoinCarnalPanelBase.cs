/*
 * Finds this purchase panel's child components by hierarchy path, stores them in detail, and wires
 * a close button and a pay button when Unity first starts the component. Start runs
 * SetAllMemberValue and then InitUI, and logs any exception from either one instead of rethrowing
 * it. Pressing close shuts the panel through UI.Instance. InitUI and OnPayButton are empty virtual
 * hooks for subclasses.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BuyCoinCarnalPanelBase : BasePanel
{
    public BuyCoinCarnalPanelDetail detail;
    void Start()
    {
        // If any path is missing, Find returns null and the following .gameObject throws. That
        // skips every later binding, the button wiring and InitUI, and leaves only the logged
        // error.
        try
        {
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
        // Paths are relative to this panel's transform, and each '/' steps one child deeper. Each
        // segment must match the child's name exactly, including spaces and parentheses such as
        // "Image (2)".
        detail.Image_Image = transform.Find("Image").gameObject.GetComponent<Image>();
        detail.S_CloseButton_Image = transform.Find("S_CloseButton").gameObject.GetComponent<Image>();
        detail.S_CloseButton_Button = transform.Find("S_CloseButton").gameObject.GetComponent<Button>();
        detail.Text_Text = transform.Find("PayButton/Text").gameObject.GetComponent<Text>();
        detail.Text_Shadow = transform.Find("PayButton/Text").gameObject.GetComponent<Shadow>();
        detail.SaleText_Text = transform.Find("PayButton/Image (2)/SaleText").gameObject.GetComponent<Text>();
        detail.Image2_Image = transform.Find("PayButton/Image (2)").gameObject.GetComponent<Image>();
        detail.PayButton_Image = transform.Find("PayButton").gameObject.GetComponent<Image>();
        detail.PayButton_Button = transform.Find("PayButton").gameObject.GetComponent<Button>();
        detail.Image_Image = transform.Find("Image2/Image").gameObject.GetComponent<Image>();
        detail.Image2_Image = transform.Find("Image2").gameObject.GetComponent<Image>();
        detail.SaleTitle_Text = transform.Find("Titlebg/SaleTitle").gameObject.GetComponent<Text>();
        detail.SaleTitle_Shadow = transform.Find("Titlebg/SaleTitle").gameObject.GetComponent<Shadow>();
        detail.Titlebg_Image = transform.Find("Titlebg").gameObject.GetComponent<Image>();
        detail.SaleText_Text = transform.Find("SaleText").gameObject.GetComponent<Text>();
#region 设置事件
        BtnAnimationBase closeBtn = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
        closeBtn.SetType(BtnType.STATIC);
        closeBtn.SetAction(OnS_CloseButton);
        BtnAnimationBase payBtn = detail.PayButton_Button.gameObject.AddComponent<BtnAnimationBase>();
        payBtn.SetType(BtnType.NONE);
        payBtn.SetAction(OnPayButton);
#endregion
    }
    public virtual void InitUI()
    {
    }
#region 按钮调用的方法
    public virtual void OnS_CloseButton()
    {
        UI.Instance.ClosePanel(true, false);
    }
    public virtual void OnPayButton()
    {
    }
#endregion
}
