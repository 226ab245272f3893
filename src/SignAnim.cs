/*
 * Plays a chained reward animation on every left mouse press. Start hides the children right1 and
 * right2 of Panel_btn1. signAnim pops OkNumber up from zero scale, through 1.2 and 0.9, to 1. When
 * that finishes, parshow spawns a copy of Parsign that lives one second. Half a second later,
 * finishShow shows right2 with a shrink, bounce and fade-in. Both children are looked up by name
 * on each run, so Panel_btn1 must keep them.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class SignAnim : MonoBehaviour
{
    public GameObject Parsign;
    public GameObject Panel_btn1;

    public GameObject OkNumber;

    private GameObject _right1;
    private GameObject _right2;


    void Start()
    {
        GameObject right1 = Panel_btn1.transform.FindChild("right1").gameObject;
        GameObject right2 = Panel_btn1.transform.FindChild("right2").gameObject;

        right1.SetActive(false);
        right2.SetActive(false);
    }

    void signAnim()
    {
        OkNumber.transform.localScale = new Vector3(0, 0, 1);
        OkNumber.SetActive(true);
        Sequence ts = DOTween.Sequence();

        ts.Append(OkNumber.transform.DOScale(1.2f, 0.2f)).Append(OkNumber.transform.DOScale(0.9f, 0.1f)).Append(OkNumber.transform.DOScale(1f, 0.1f)).OnComplete(parshow);
    }

    void parshow()
    {
        // The copy is parented with worldPositionStays false, so it keeps its prefab-local
        // placement inside the panel.
        GameObject par = Instantiate(Parsign);
        par.transform.SetParent(Panel_btn1.transform, false);
        Destroy(par, 1);
        StartCoroutine(finishShow());
    }

    IEnumerator finishShow()
    {
        yield return new WaitForSeconds(0.5f);
        GameObject right1 = Panel_btn1.transform.FindChild("right1").gameObject;
        GameObject right2 = Panel_btn1.transform.FindChild("right2").gameObject;

        right1.SetActive(false);
        right2.SetActive(true);

        right2.transform.localScale = new Vector3(1.5f, 1.5f, 1);
        Sequence ts = DOTween.Sequence();

        ts.Append(right2.transform.DOScale(0.8f, 0.2f)).Append(right2.transform.DOScale(1.1f, 0.1f)).Append(right2.transform.DOScale(1f, 0.1f));
        right2.transform.GetComponent<UnityEngine.UI.Image>().DOFade(1, 0.5f);
    }

    /// <summary>
    /// Each press restarts the chain from the start, so fast presses overlap and each one spawns
    /// its own effect and coroutine.
    /// </summary>
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            signAnim();
        }

    }
}
