/*
 * Finds the bg image, its child Image, and the YOUWIN text with its Gradient component, and stores
 * them in detail at Start. It then calls the empty InitUI hook; this panel wires no buttons.
 */
using System;

using UnityEngine;

using UnityEngine.UI;



using DG.Tweening;



public class TipWinPanelBase : BasePanel   {



    public TipWinPanelDetail detail;



    private void Start () {

try { SetAllMemberValue();InitUI();} catch (System.Exception ex) { Debug.LogError("UI error :" + ex); }

    } 



    public void SetAllMemberValue(){

        detail.YOUWIN_Text = transform.Find ("bg/YOUWIN").gameObject.GetComponent<UnityEngine.UI.Text>();

        detail.YOUWIN_Gradient = transform.Find ("bg/YOUWIN").gameObject.GetComponent<Gradient>();

        detail.Image_Image = transform.Find ("bg/Image").gameObject.GetComponent<UnityEngine.UI.Image>();

        detail.bg_Image = transform.Find ("bg").gameObject.GetComponent<UnityEngine.UI.Image>();

    }



    public virtual void InitUI()

{



    }



}
