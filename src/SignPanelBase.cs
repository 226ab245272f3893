/*
 * Looks up a fixed set of UI components under this panel's transform and stores them in the shared
 * detail object. It then attaches a BtnAnimationBase to the close button, the Continue button and
 * seven SignObj buttons, routing each click to an overridable handler. Start drives the sequence:
 * SetAllMemberValue must finish before InitUI runs, because InitUI is where subclasses read the
 * filled-in references. The close handler asks UI.Instance to close the panel; the other handlers
 * are empty, so subclasses supply the behaviour. Several detail fields are written once per
 * button, and only the last write survives.
 */
using System;

using UnityEngine;

using UnityEngine.UI;



using DG.Tweening;



/// <summary>
/// Meant to be subclassed. The public virtual InitUI and click handlers are the extension points.
/// SetAllMemberValue is not virtual, so it fixes which child paths are looked up and which handler
/// each button calls.
/// </summary>
public class SignPanelBase : BasePanel   {



    /// <summary>
    /// Receives every looked-up component reference. This class fills it only inside
    /// SetAllMemberValue at Start, so nothing here populates its fields before then.
    /// </summary>
    public SignPanelDetail detail;



    /// <summary>
    /// Unity calls Start once for this component, before its first frame update. The child
    /// hierarchy therefore has to exist by then for the lookups to succeed.
    /// </summary>
    private void Start () {

// A lookup can throw, for example when transform.Find returns null for a renamed child and
// .gameObject is then read on it. In that case the rest of SetAllMemberValue and all of InitUI are
// skipped, and only the log line remains. Button wiring comes last in SetAllMemberValue, so no
// click handler gets bound either.
try { SetAllMemberValue();InitUI();} catch (System.Exception ex) { Debug.LogError("UI error :" + ex); }

    } 



    /// <summary>
    /// Every path is relative to this panel's transform and must match child names exactly,
    /// including spaces and parentheses such as "ContinueText (2)". GetComponent does not throw
    /// when a child lacks the requested type; the field is simply left without a component.
    /// </summary>
    public void SetAllMemberValue(){

        detail.Titlebg_Image = transform.Find ("bg/Titlebg").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.S_CloseButton_Image = transform.Find ("bg/S_CloseButton").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.S_CloseButton_Button = transform.Find ("bg/S_CloseButton").gameObject.GetComponent<UnityEngine.UI.Button>();

        detail.Title_Text = transform.Find ("bg/Title").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.Title_Shadow = transform.Find ("bg/Title").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.Title_ContentSizeFitter = transform.Find ("bg/Title").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.bg_Image = transform.Find ("bg").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ContinueText_Text = transform.Find ("Continue_Button/ContinueText").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.ContinueText_Shadow = transform.Find ("Continue_Button/ContinueText").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.ContinueText_ContentSizeFitter = transform.Find ("Continue_Button/ContinueText").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Continue_Button_Image = transform.Find ("Continue_Button").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.Continue_Button_Button = transform.Find ("Continue_Button").gameObject.GetComponent<UnityEngine.UI.Button>();

        // num_Text, num_Shadow and num_ContentSizeFitter are reassigned for btn1 through btn6, and
        // each write replaces the previous one, so afterwards they refer to SignObj/btn6/num.
        // Image_Image and the three ContinueText2 fields likewise end on btn6's children. ok_Image
        // and light_Image end on btn7's.
        detail.num_Text = transform.Find ("SignObj/btn1/num").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.num_Shadow = transform.Find ("SignObj/btn1/num").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.num_ContentSizeFitter = transform.Find ("SignObj/btn1/num").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image_Image = transform.Find ("SignObj/btn1/Image").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ContinueText2_Text = transform.Find ("SignObj/btn1/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.ContinueText2_Shadow = transform.Find ("SignObj/btn1/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.ContinueText2_ContentSizeFitter = transform.Find ("SignObj/btn1/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        // Image1_Image is written eight times: once for each of btn1 to btn6's ok/Image (1), then
        // btn7/Image1, and last btn7/ok/Image (1), which is the value it keeps.
        detail.Image1_Image = transform.Find ("SignObj/btn1/ok/Image (1)").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ok_Image = transform.Find ("SignObj/btn1/ok").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.light_Image = transform.Find ("SignObj/btn1/light").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn1_Image = transform.Find ("SignObj/btn1").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn1_Button = transform.Find ("SignObj/btn1").gameObject.GetComponent<UnityEngine.UI.Button>();

        detail.num_Text = transform.Find ("SignObj/btn2/num").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.num_Shadow = transform.Find ("SignObj/btn2/num").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.num_ContentSizeFitter = transform.Find ("SignObj/btn2/num").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image_Image = transform.Find ("SignObj/btn2/Image").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ContinueText2_Text = transform.Find ("SignObj/btn2/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.ContinueText2_Shadow = transform.Find ("SignObj/btn2/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.ContinueText2_ContentSizeFitter = transform.Find ("SignObj/btn2/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image1_Image = transform.Find ("SignObj/btn2/ok/Image (1)").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ok_Image = transform.Find ("SignObj/btn2/ok").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.light_Image = transform.Find ("SignObj/btn2/light").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn2_Image = transform.Find ("SignObj/btn2").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn2_Button = transform.Find ("SignObj/btn2").gameObject.GetComponent<UnityEngine.UI.Button>();

        detail.num_Text = transform.Find ("SignObj/btn3/num").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.num_Shadow = transform.Find ("SignObj/btn3/num").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.num_ContentSizeFitter = transform.Find ("SignObj/btn3/num").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image_Image = transform.Find ("SignObj/btn3/Image").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ContinueText2_Text = transform.Find ("SignObj/btn3/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.ContinueText2_Shadow = transform.Find ("SignObj/btn3/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.ContinueText2_ContentSizeFitter = transform.Find ("SignObj/btn3/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image1_Image = transform.Find ("SignObj/btn3/ok/Image (1)").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ok_Image = transform.Find ("SignObj/btn3/ok").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.light_Image = transform.Find ("SignObj/btn3/light").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn3_Image = transform.Find ("SignObj/btn3").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn3_Button = transform.Find ("SignObj/btn3").gameObject.GetComponent<UnityEngine.UI.Button>();

        detail.num_Text = transform.Find ("SignObj/btn4/num").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.num_Shadow = transform.Find ("SignObj/btn4/num").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.num_ContentSizeFitter = transform.Find ("SignObj/btn4/num").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image_Image = transform.Find ("SignObj/btn4/Image").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ContinueText2_Text = transform.Find ("SignObj/btn4/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.ContinueText2_Shadow = transform.Find ("SignObj/btn4/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.ContinueText2_ContentSizeFitter = transform.Find ("SignObj/btn4/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image1_Image = transform.Find ("SignObj/btn4/ok/Image (1)").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ok_Image = transform.Find ("SignObj/btn4/ok").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.light_Image = transform.Find ("SignObj/btn4/light").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn4_Image = transform.Find ("SignObj/btn4").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn4_Button = transform.Find ("SignObj/btn4").gameObject.GetComponent<UnityEngine.UI.Button>();

        detail.num_Text = transform.Find ("SignObj/btn5/num").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.num_Shadow = transform.Find ("SignObj/btn5/num").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.num_ContentSizeFitter = transform.Find ("SignObj/btn5/num").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image_Image = transform.Find ("SignObj/btn5/Image").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ContinueText2_Text = transform.Find ("SignObj/btn5/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.ContinueText2_Shadow = transform.Find ("SignObj/btn5/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.ContinueText2_ContentSizeFitter = transform.Find ("SignObj/btn5/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image1_Image = transform.Find ("SignObj/btn5/ok/Image (1)").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ok_Image = transform.Find ("SignObj/btn5/ok").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.light_Image = transform.Find ("SignObj/btn5/light").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn5_Image = transform.Find ("SignObj/btn5").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn5_Button = transform.Find ("SignObj/btn5").gameObject.GetComponent<UnityEngine.UI.Button>();

        // btn6 looks up Image before num, unlike btn1 to btn5. Each Find is independent, so the
        // order does not change the stored results.
        detail.Image_Image = transform.Find ("SignObj/btn6/Image").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.num_Text = transform.Find ("SignObj/btn6/num").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.num_Shadow = transform.Find ("SignObj/btn6/num").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.num_ContentSizeFitter = transform.Find ("SignObj/btn6/num").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.ContinueText2_Text = transform.Find ("SignObj/btn6/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.ContinueText2_Shadow = transform.Find ("SignObj/btn6/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.ContinueText2_ContentSizeFitter = transform.Find ("SignObj/btn6/ContinueText (2)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image1_Image = transform.Find ("SignObj/btn6/ok/Image (1)").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ok_Image = transform.Find ("SignObj/btn6/ok").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.light_Image = transform.Find ("SignObj/btn6/light").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn6_Image = transform.Find ("SignObj/btn6").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn6_Button = transform.Find ("SignObj/btn6").gameObject.GetComponent<UnityEngine.UI.Button>();

        // btn7 has a different layout. num1, num2, Image2 and Image1111 are fields written only
        // here, and its Image1 lookup is superseded by the ok/Image (1) lookup a few lines below.
        detail.Image1111_Image = transform.Find ("SignObj/btn7/Image1111").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.Image1_Image = transform.Find ("SignObj/btn7/Image1").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.num2_Text = transform.Find ("SignObj/btn7/num2").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.num2_Shadow = transform.Find ("SignObj/btn7/num2").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.num2_ContentSizeFitter = transform.Find ("SignObj/btn7/num2").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image2_Image = transform.Find ("SignObj/btn7/Image2").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.num1_Text = transform.Find ("SignObj/btn7/num1").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.num1_Shadow = transform.Find ("SignObj/btn7/num1").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.num1_ContentSizeFitter = transform.Find ("SignObj/btn7/num1").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image1_Image = transform.Find ("SignObj/btn7/ok/Image (1)").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.ok_Image = transform.Find ("SignObj/btn7/ok").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.light_Image = transform.Find ("SignObj/btn7/light").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn7_Image = transform.Find ("SignObj/btn7").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.btn7_Button = transform.Find ("SignObj/btn7").gameObject.GetComponent<UnityEngine.UI.Button>();

        // Wiring starts only after every lookup above has succeeded. Each button gets a
        // BtnAnimationBase added at runtime, so calling this method a second time on the same
        // object would add another component per button. Each SetAction receives a delegate bound
        // to a virtual method on this instance, so a subclass override is what runs on click.
        BtnAnimationBase S_CloseButtonAnim = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();

        // The close button uses BtnType.STATIC, while every other button in this method uses
        // BtnType.NONE; what each type does is defined in BtnAnimationBase.
        S_CloseButtonAnim.SetType(BtnType.STATIC);

        S_CloseButtonAnim.SetAction(OnS_CloseButton);

        BtnAnimationBase Continue_ButtonAnim = detail.Continue_Button_Button.gameObject.AddComponent<BtnAnimationBase>();

        Continue_ButtonAnim.SetType(BtnType.NONE);

        Continue_ButtonAnim.SetAction(OnContinue_Button);

        BtnAnimationBase btn1Anim = detail.btn1_Button.gameObject.AddComponent<BtnAnimationBase>();

        btn1Anim.SetType(BtnType.NONE);

        btn1Anim.SetAction(Onbtn1);

        BtnAnimationBase btn2Anim = detail.btn2_Button.gameObject.AddComponent<BtnAnimationBase>();

        btn2Anim.SetType(BtnType.NONE);

        btn2Anim.SetAction(Onbtn2);

        BtnAnimationBase btn3Anim = detail.btn3_Button.gameObject.AddComponent<BtnAnimationBase>();

        btn3Anim.SetType(BtnType.NONE);

        btn3Anim.SetAction(Onbtn3);

        BtnAnimationBase btn4Anim = detail.btn4_Button.gameObject.AddComponent<BtnAnimationBase>();

        btn4Anim.SetType(BtnType.NONE);

        btn4Anim.SetAction(Onbtn4);

        BtnAnimationBase btn5Anim = detail.btn5_Button.gameObject.AddComponent<BtnAnimationBase>();

        btn5Anim.SetType(BtnType.NONE);

        btn5Anim.SetAction(Onbtn5);

        BtnAnimationBase btn6Anim = detail.btn6_Button.gameObject.AddComponent<BtnAnimationBase>();

        btn6Anim.SetType(BtnType.NONE);

        btn6Anim.SetAction(Onbtn6);

        BtnAnimationBase btn7Anim = detail.btn7_Button.gameObject.AddComponent<BtnAnimationBase>();

        btn7Anim.SetType(BtnType.NONE);

        btn7Anim.SetAction(Onbtn7);

    }



    /// <summary>
    /// Called by Start right after SetAllMemberValue returns, so an override can read any detail
    /// reference. It is empty here and does not run at all if a lookup threw.
    /// </summary>
    public virtual void InitUI()

{



    }



    /// <summary>
    /// Default behaviour of the close button. An override that does not call the base replaces the
    /// close entirely.
    /// </summary>
    public virtual void OnS_CloseButton()

{

UI.Instance.ClosePanel(true,false);

    }

    /// <summary>
    /// Empty default: clicking Continue does nothing unless a subclass overrides this.
    /// </summary>
    public virtual void OnContinue_Button()

{



    }

    /// <summary>
    /// The btn1 to btn7 handlers are empty defaults bound in SetAllMemberValue. Each button has its
    /// own method, so a subclass can override them individually.
    /// </summary>
    public virtual void Onbtn1()

{



    }

    public virtual void Onbtn2()

{



    }

    public virtual void Onbtn3()

{



    }

    public virtual void Onbtn4()

{



    }

    public virtual void Onbtn5()

{



    }

    public virtual void Onbtn6()

{



    }

    /// <summary>
    /// Bound last in SetAllMemberValue, to the button whose children use the num1/num2 layout.
    /// </summary>
    public virtual void Onbtn7()

{



    }

}
