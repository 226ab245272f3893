/*
 * Resolves this panel's images, its close button, and PayButton with its Text and SaleText labels,
 * storing them in detail. It then binds the close button to a STATIC-type BtnAnimationBase and
 * PayButton to a NONE-type one. Start runs the lookups before InitUI, and a failed lookup logs the
 * exception and leaves both buttons unbound. Closing goes through UI.Instance; paying has no
 * default behaviour.
 */
using System;

using UnityEngine;

using UnityEngine.UI;



using DG.Tweening;



public class SuperSalePanelBase : BasePanel   {



    public SuperSalePanelDetail detail;



    private void Start () {

try { SetAllMemberValue();InitUI();} catch (System.Exception ex) { Debug.LogError("UI error :" + ex); }

    } 



    public void SetAllMemberValue(){

        detail.Image_Image = transform.Find ("Image").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.S_CloseButton_Image = transform.Find ("S_CloseButton").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.S_CloseButton_Button = transform.Find ("S_CloseButton").gameObject.GetComponent<UnityEngine.UI.Button>();

        detail.Image1_Image = transform.Find ("Image1").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.Image2_Image = transform.Find ("Image2").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.Image3_Image = transform.Find ("Image3").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.Text_Text = transform.Find ("PayButton/Text").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.Text_Shadow = transform.Find ("PayButton/Text").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.SaleText_Text = transform.Find ("PayButton/Image (2)/SaleText").gameObject.GetComponent<UnityEngine.UI.Text>();

        // Image2_Image was already set from the top-level Image2 a few lines above. This write
        // replaces it, so the field ends up pointing at PayButton/Image (2).
        detail.Image2_Image = transform.Find ("PayButton/Image (2)").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.PayButton_Image = transform.Find ("PayButton").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.PayButton_Button = transform.Find ("PayButton").gameObject.GetComponent<UnityEngine.UI.Button>();

        detail.fly_Image1_Image = transform.Find ("fly_Image1").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.fly_Image2_Image = transform.Find ("fly_Image2").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.fly_Image3_Image = transform.Find ("fly_Image3").gameObject.GetComponent<UnityEngine.UI.Image>();

        BtnAnimationBase S_CloseButtonAnim = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();

        S_CloseButtonAnim.SetType(BtnType.STATIC);

        S_CloseButtonAnim.SetAction(OnS_CloseButton);

        BtnAnimationBase PayButtonAnim = detail.PayButton_Button.gameObject.AddComponent<BtnAnimationBase>();

        PayButtonAnim.SetType(BtnType.NONE);

        PayButtonAnim.SetAction(OnPayButton);

    }



    public virtual void InitUI()

{



    }



    /// <summary>
    /// Unless overridden, clicking the close button closes the panel through UI.Instance.
    /// </summary>
    public virtual void OnS_CloseButton()

{

UI.Instance.ClosePanel(true,false);

    }

    /// <summary>
    /// Empty default bound to PayButton; a subclass has to override it for the button to do
    /// anything.
    /// </summary>
    public virtual void OnPayButton()

{



    }

}
