using System;
using UnityEngine;
using UnityEngine.UI;

public class BuyDaojuLb2PanelBase : BasePanel
{
    public BuyDaojuLb2PanelDetail detail;
    void Start()
    {
        try
        {
            // This order is required, because InitUI overrides read detail fields that only
            // SetAllMemberValue assigns. If binding throws, InitUI is never reached.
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
        // Each path is looked up from this panel's transform. A path that is not found makes
        // .gameObject throw, which stops all remaining bindings.
        detail.Image_Image = transform.Find("Image").gameObject.GetComponent<Image>();
        detail.S_CloseButton_Image = transform.Find("S_CloseButton").gameObject.GetComponent<Image>();
        detail.S_CloseButton_Button = transform.Find("S_CloseButton").gameObject.GetComponent<Button>();
        detail.Text_Text = transform.Find("PayButton/Text").gameObject.GetComponent<Text>();
        detail.Text_Shadow = transform.Find("PayButton/Text").gameObject.GetComponent<Shadow>();
        detail.SaleText_Text = transform.Find("PayButton/Image (2)/SaleText").gameObject.GetComponent<Text>();
        detail.Image2_Image = transform.Find("PayButton/Image (2)").gameObject.GetComponent<Image>();
        detail.PayButton_Image = transform.Find("PayButton").gameObject.GetComponent<Image>();
        detail.PayButton_Button = transform.Find("PayButton").gameObject.GetComponent<Button>();
        detail.Image_Image = transform.Find("original/Image").gameObject.GetComponent<Image>();
        detail.original_Text = transform.Find("original").gameObject.GetComponent<Text>();
        detail.original_Shadow = transform.Find("original").gameObject.GetComponent<Shadow>();
        detail.original_ContentSizeFitter = transform.Find("original").gameObject.GetComponent<ContentSizeFitter>();
        detail.SaleText1_Text = transform.Find("Image2/GameObject/Image/Image/SaleText (1)").gameObject.GetComponent<Text>();
        detail.Image_Image = transform.Find("Image2/GameObject/Image/Image").gameObject.GetComponent<Image>();
        detail.Image_Image = transform.Find("Image2/GameObject/Image").gameObject.GetComponent<Image>();
        // These slot paths are written "Image(1)" and "Image(2)" with no space before the
        // parenthesis, and Find compares child names exactly.
        detail.SaleText1_Text = transform.Find("Image2/GameObject/Image(1)/Image/SaleText (1)").gameObject.GetComponent<Text>();
        detail.Image_Image = transform.Find("Image2/GameObject/Image(1)/Image").gameObject.GetComponent<Image>();
        detail.Image1_Image = transform.Find("Image2/GameObject/Image(1)").gameObject.GetComponent<Image>();
        detail.SaleText1_Text = transform.Find("Image2/GameObject/Image(2)/Image/SaleText (1)").gameObject.GetComponent<Text>();
        detail.Image_Image = transform.Find("Image2/GameObject/Image(2)/Image").gameObject.GetComponent<Image>();
        detail.Image2_Image = transform.Find("Image2/GameObject/Image(2)").gameObject.GetComponent<Image>();
        // The GridLayoutGroup positions the three slots in their sibling order.
        detail.GameObject_GridLayoutGroup = transform.Find("Image2/GameObject").gameObject.GetComponent<GridLayoutGroup>();
        detail.Image2_Image = transform.Find("Image2").gameObject.GetComponent<Image>();
        detail.SaleTitle_Text = transform.Find("Titlebg/SaleTitle").gameObject.GetComponent<Text>();
        detail.SaleTitle_Shadow = transform.Find("Titlebg/SaleTitle").gameObject.GetComponent<Shadow>();
        detail.Titlebg_Image = transform.Find("Titlebg").gameObject.GetComponent<Image>();
        detail.SaleText_Text = transform.Find("SaleText").gameObject.GetComponent<Text>();
#region 设置事件
        // Handlers are attached through BtnAnimationBase and SetAction, not Button.onClick. Each
        // call to SetAllMemberValue adds a fresh component to each button.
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
    /// <summary>
    /// Overrides replace this closing behaviour entirely unless they call base.OnS_CloseButton.
    /// </summary>
    public virtual void OnS_CloseButton()
    {
        UI.Instance.ClosePanel(true, false);
    }
    public virtual void OnPayButton()
    {
    }
#endregion
}
