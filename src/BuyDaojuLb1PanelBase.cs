using System;
using UnityEngine;
using UnityEngine.UI;

public class BuyDaojuLb1PanelBase : BasePanel
{
    public BuyDaojuLb1PanelDetail detail;
    void Start()
    {
        // Binding has to finish before InitUI, because overrides of InitUI read the detail fields
        // assigned only in SetAllMemberValue.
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
        // A missing path makes .gameObject throw on Find's null result, which aborts all later
        // bindings. A path that exists but lacks the requested component instead makes
        // GetComponent return null silently, and the problem only shows when that field is used.
        detail.Image_Image = transform.Find("Image").gameObject.GetComponent<Image>();
        detail.S_CloseButton_Image = transform.Find("S_CloseButton").gameObject.GetComponent<Image>();
        detail.S_CloseButton_Button = transform.Find("S_CloseButton").gameObject.GetComponent<Button>();
        detail.SaleTitle_Text = transform.Find("Titlebg/SaleTitle").gameObject.GetComponent<Text>();
        detail.SaleTitle_Shadow = transform.Find("Titlebg/SaleTitle").gameObject.GetComponent<Shadow>();
        detail.Titlebg_Image = transform.Find("Titlebg").gameObject.GetComponent<Image>();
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
        // The six slot paths under Image2/GameObject differ only in the " (n)" suffix, written
        // with a space before the parenthesis. Find matches these names literally.
        detail.SaleText1_Text = transform.Find("Image2/GameObject/Image/Image/SaleText (1)").gameObject.GetComponent<Text>();
        detail.Image_Image = transform.Find("Image2/GameObject/Image/Image").gameObject.GetComponent<Image>();
        detail.Image_Image = transform.Find("Image2/GameObject/Image").gameObject.GetComponent<Image>();
        detail.SaleText1_Text = transform.Find("Image2/GameObject/Image (1)/Image/SaleText (1)").gameObject.GetComponent<Text>();
        detail.Image_Image = transform.Find("Image2/GameObject/Image (1)/Image").gameObject.GetComponent<Image>();
        detail.Image1_Image = transform.Find("Image2/GameObject/Image (1)").gameObject.GetComponent<Image>();
        detail.SaleText1_Text = transform.Find("Image2/GameObject/Image (2)/Image/SaleText (1)").gameObject.GetComponent<Text>();
        detail.Image_Image = transform.Find("Image2/GameObject/Image (2)/Image").gameObject.GetComponent<Image>();
        detail.Image2_Image = transform.Find("Image2/GameObject/Image (2)").gameObject.GetComponent<Image>();
        detail.SaleText1_Text = transform.Find("Image2/GameObject/Image (3)/Image/SaleText (1)").gameObject.GetComponent<Text>();
        detail.Image_Image = transform.Find("Image2/GameObject/Image (3)/Image").gameObject.GetComponent<Image>();
        detail.Image3_Image = transform.Find("Image2/GameObject/Image (3)").gameObject.GetComponent<Image>();
        detail.SaleText1_Text = transform.Find("Image2/GameObject/Image (4)/Image/SaleText (1)").gameObject.GetComponent<Text>();
        detail.Image_Image = transform.Find("Image2/GameObject/Image (4)/Image").gameObject.GetComponent<Image>();
        detail.Image4_Image = transform.Find("Image2/GameObject/Image (4)").gameObject.GetComponent<Image>();
        detail.SaleText1_Text = transform.Find("Image2/GameObject/Image (5)/Image/SaleText (1)").gameObject.GetComponent<Text>();
        detail.Image_Image = transform.Find("Image2/GameObject/Image (5)/Image").gameObject.GetComponent<Image>();
        detail.Image5_Image = transform.Find("Image2/GameObject/Image (5)").gameObject.GetComponent<Image>();
        // The GridLayoutGroup on the slot container arranges its child slots in sibling order, so
        // reordering the slots in the hierarchy moves them on screen.
        detail.GameObject_GridLayoutGroup = transform.Find("Image2/GameObject").gameObject.GetComponent<GridLayoutGroup>();
        detail.Image2_Image = transform.Find("Image2").gameObject.GetComponent<Image>();
#region 设置事件
        // AddComponent attaches a new BtnAnimationBase on every call. Running the public
        // SetAllMemberValue a second time therefore leaves two of them on each button.
        BtnAnimationBase closeBtn = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
        closeBtn.SetType(BtnType.STATIC);
        // The delegate is built from a virtual method, so a subclass's override of OnS_CloseButton
        // or OnPayButton is what runs on press.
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
    /// <summary>
    /// Empty in the base, so the pay button does nothing until a subclass overrides this method.
    /// </summary>
    public virtual void OnPayButton()
    {
    }
#endregion
}
