using System;
using UnityEngine;
using UnityEngine.UI;

public class BuyGoldPanelBase : BasePanel
{
    public BuyGoldPanelDetail detail;
    void Start()
    {
        try
        {
            // If a lookup fails here, the exception skips InitUI as well, so a subclass's setup
            // never runs for this instance.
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
        // Every path is relative to this panel's transform, and Find needs each name segment
        // exactly as written, including "goldbg (1)".
        detail.Text_Text = transform.Find("bg/Image/Text").gameObject.GetComponent<Text>();
        detail.Image_Image = transform.Find("bg/Image").gameObject.GetComponent<Image>();
        detail.S_CloseButton_Image = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Image>();
        detail.S_CloseButton_Button = transform.Find("bg/S_CloseButton").gameObject.GetComponent<Button>();
        detail.Image1_Image = transform.Find("bg/Image (1)").gameObject.GetComponent<Image>();
        // These deep paths all resolve inside the first child named Lgold under Buygrld. Only that
        // single entry's children are bound, so any other entries in the grid are not reachable
        // through detail.
        detail.iconImage_Image = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/iconImage").gameObject.GetComponent<Image>();
        detail.sRemark_Text = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/sRemark").gameObject.GetComponent<Text>();
        detail.life_Image = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/unlimited_lives/life").gameObject.GetComponent<Image>();
        detail.livestesxt_Text = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/unlimited_lives/livestesxt").gameObject.GetComponent<Text>();
        detail.lifeText_Text = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/unlimited_lives/lifeText").gameObject.GetComponent<Text>();
        detail.unlimited_lives_Image = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/unlimited_lives").gameObject.GetComponent<Image>();
        detail.MMoney_Text = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/N_iMoneyBtn/MMoney").gameObject.GetComponent<Text>();
        detail.MMoney_Shadow = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/N_iMoneyBtn/MMoney").gameObject.GetComponent<Shadow>();
        detail.MMoney_ContentSizeFitter = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/N_iMoneyBtn/MMoney").gameObject.GetComponent<ContentSizeFitter>();
        detail.saleBg_Image = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/N_iMoneyBtn/saleBg").gameObject.GetComponent<Image>();
        detail.bestObj_Image = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/N_iMoneyBtn/bestObj").gameObject.GetComponent<Image>();
        detail.adfree_Image = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/adfree").gameObject.GetComponent<Image>();
        detail.PayKeyText_Text = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage/PayKeyText").gameObject.GetComponent<Text>();
        detail.bgImage_Image = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold/bgImage").gameObject.GetComponent<Image>();
        // The entry's own BuyGoldeUI_Lgold component is fetched the same way as the built-in ones.
        // It is null if the object lacks it, and no error appears until the field is used.
        detail.Lgold_BuyGoldeUI_Lgold = transform.Find("bg/goldbg (1)/goldbg/Buygrld/Lgold").gameObject.GetComponent<BuyGoldeUI_Lgold>();
        detail.Buygrld_GridLayoutGroup = transform.Find("bg/goldbg (1)/goldbg/Buygrld").gameObject.GetComponent<GridLayoutGroup>();
        detail.goldbg_Image = transform.Find("bg/goldbg (1)/goldbg").gameObject.GetComponent<Image>();
        // goldbg carries both a ScrollRect and a Mask, so the scrolled content is clipped to
        // goldbg's graphic. goldbg1 adds a second Mask around it, so the visible list is clipped
        // to the overlap of both areas.
        detail.goldbg_ScrollRect = transform.Find("bg/goldbg (1)/goldbg").gameObject.GetComponent<ScrollRect>();
        detail.goldbg_Mask = transform.Find("bg/goldbg (1)/goldbg").gameObject.GetComponent<Mask>();
        detail.goldbg1_Image = transform.Find("bg/goldbg (1)").gameObject.GetComponent<Image>();
        detail.goldbg1_Mask = transform.Find("bg/goldbg (1)").gameObject.GetComponent<Mask>();
        detail.bg_Image = transform.Find("bg").gameObject.GetComponent<Image>();
        detail.GoldGame_GridLayoutGroup = transform.Find("Right/GoldGame").gameObject.GetComponent<GridLayoutGroup>();
        detail.GoldIcon_Image = transform.Find("Right/GoldIcon").gameObject.GetComponent<Image>();
        detail.Right_Image = transform.Find("Right").gameObject.GetComponent<Image>();
#region 设置事件
        // This is the only button given a BtnAnimationBase. AddComponent adds another one each
        // time the public SetAllMemberValue is called.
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
    /// A subclass override replaces this unless it calls base.OnS_CloseButton.
    /// </summary>
    public virtual void OnS_CloseButton()
    {
        UI.Instance.ClosePanel(true, false);
    }
#endregion
}
