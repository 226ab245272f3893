/*
 * Looks up components nested under Panel/bg and stores them in detail: a SkillImg image with its
 * label, a SkillRemark text, a title text under Titlebg, and the RetrytBtn and Button buttons.
 * Start runs the lookups and then InitUI. Both buttons receive a NONE-type BtnAnimationBase whose
 * clicks go to empty virtual handlers. No close button is looked up or wired here.
 */
using System;

using UnityEngine;

using UnityEngine.UI;



using DG.Tweening;



public class VipRewardChinaPanelBase : BasePanel   {



    public VipRewardChinaPanelDetail detail;



    private void Start () {

try { SetAllMemberValue();InitUI();} catch (System.Exception ex) { Debug.LogError("UI error :" + ex); }

    } 



    public void SetAllMemberValue(){

        // These deep paths must match the hierarchy exactly as written, including the " (1)"
        // suffix. A single missing child throws inside Start, which skips the remaining lookups,
        // the button wiring and InitUI.
        detail.Fail_InterFace_Restart1_Text = transform.Find ("Panel/bg/Image/SkillImg/Fail_InterFace_Restart (1)").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.Fail_InterFace_Restart1_Shadow = transform.Find ("Panel/bg/Image/SkillImg/Fail_InterFace_Restart (1)").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.Fail_InterFace_Restart1_ContentSizeFitter = transform.Find ("Panel/bg/Image/SkillImg/Fail_InterFace_Restart (1)").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.SkillImg_Image = transform.Find ("Panel/bg/Image/SkillImg").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.SkillRemark_Text = transform.Find ("Panel/bg/Image/SkillRemark").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.SkillRemark_Shadow = transform.Find ("Panel/bg/Image/SkillRemark").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.SkillRemark_ContentSizeFitter = transform.Find ("Panel/bg/Image/SkillRemark").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Image_Image = transform.Find ("Panel/bg/Image").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.Level_Interface_Level_S_Text = transform.Find ("Panel/bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.Level_Interface_Level_S_Shadow = transform.Find ("Panel/bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.Level_Interface_Level_S_ContentSizeFitter = transform.Find ("Panel/bg/Titlebg/Level_Interface_Level_S").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.Titlebg_Image = transform.Find ("Panel/bg/Titlebg").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.Fail_InterFace_Restart_Text = transform.Find ("Panel/bg/RetrytBtn/Fail_InterFace_Restart").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.Fail_InterFace_Restart_Shadow = transform.Find ("Panel/bg/RetrytBtn/Fail_InterFace_Restart").gameObject.GetComponent<UnityEngine.UI.Shadow>();

        detail.Fail_InterFace_Restart_ContentSizeFitter = transform.Find ("Panel/bg/RetrytBtn/Fail_InterFace_Restart").gameObject.GetComponent<UnityEngine.UI.ContentSizeFitter>();

        detail.RetrytBtn_Image = transform.Find ("Panel/bg/RetrytBtn").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.RetrytBtn_Button = transform.Find ("Panel/bg/RetrytBtn").gameObject.GetComponent<UnityEngine.UI.Button>();

        detail.Button_Image = transform.Find ("Panel/bg/Button").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.Button_Button = transform.Find ("Panel/bg/Button").gameObject.GetComponent<UnityEngine.UI.Button>();

        detail.bg_Image = transform.Find ("Panel/bg").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.Panel_Image = transform.Find ("Panel").gameObject.GetComponent<UnityEngine.UI.Image>();

        // Both buttons are wired only after every lookup above has succeeded. Each SetAction binds
        // a virtual method, so subclass overrides receive the clicks.
        BtnAnimationBase RetrytBtnAnim = detail.RetrytBtn_Button.gameObject.AddComponent<BtnAnimationBase>();

        RetrytBtnAnim.SetType(BtnType.NONE);

        RetrytBtnAnim.SetAction(OnRetrytBtn);

        BtnAnimationBase ButtonAnim = detail.Button_Button.gameObject.AddComponent<BtnAnimationBase>();

        ButtonAnim.SetType(BtnType.NONE);

        ButtonAnim.SetAction(OnButton);

    }



    /// <summary>
    /// Runs after the lookups, so overrides can use any detail field set above.
    /// </summary>
    public virtual void InitUI()

{



    }



    /// <summary>
    /// Empty default for RetrytBtn; nothing happens on click until a subclass overrides it.
    /// </summary>
    public virtual void OnRetrytBtn()

{



    }

    /// <summary>
    /// Empty default for the button found at Panel/bg/Button.
    /// </summary>
    public virtual void OnButton()

{



    }

}
