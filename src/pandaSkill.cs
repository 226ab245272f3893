/*
 * Drives the panda skill meter: score added through AddScore is animated into a fill bar by the
 * _UpdateProgressBar coroutine against a target that Update raises from LevelManager's panda
 * score, and when the bar fills the skill becomes ready and the panda effect is spawned.
 * ResetScore empties the meter and restarts the coroutine; Thehighest and Restore move the
 * effect's sorting orders up and down by 1000.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class pandaSkill : MonoBehaviour {

	public static pandaSkill action;
	public GameObject Scoreprogress;
	public bool skillReady;
	public GameObject pandai_fx_pt;
	public GameObject pandai_fx;
	GameObject _pandai_fx;
    public GameObject pandaiicon_fx_anim;
    
    public GameObject PandaPat;
    int iMarkScore;
	int iScore;
	GameObject pandai_fxObj;
    GameObject _pandaiicon_fx_anim;
    int iNowScore;

    bool isShow = true;
	// Use this for initialization
	void Start () {
		action = this;
		iScore = 0;
		iNowScore = 0;
		skillReady = false;
		if(LevelManager.Instance.iLevelIndex != 5){
			StartCoroutine(_UpdateProgressBar());
		}
	}

	public void Thehighest()
	{
		pandai_fx_pt.transform.GetComponent<Canvas>().sortingOrder = 1100;
        PandaPat.transform.GetComponent<Canvas>().sortingOrder = 1103;
        ParticleSystemRenderer front_particle = pandai_fxObj.transform.Find("ParticleSystem").GetComponent<ParticleSystemRenderer>();
		front_particle.sortingOrder = 1102;
		
		pandai_fxObj.transform.Find("pandai_fx_light").Find("fx_light").GetComponent<Canvas>().sortingOrder = 1102;
	}
	public void Restore()
	{
		pandai_fx_pt.transform.GetComponent<Canvas>().sortingOrder = 100;
        PandaPat.transform.GetComponent<Canvas>().sortingOrder = 103;
        ParticleSystemRenderer front_particle = pandai_fxObj.transform.Find("ParticleSystem").GetComponent<ParticleSystemRenderer>();
		front_particle.sortingOrder = 102;
		pandai_fxObj.transform.Find("pandai_fx_light").Find("fx_light").GetComponent<Canvas>().sortingOrder = 102;
	}
	// Update is called once per frame
	void Update () {
		// iMarkScore only ever rises, so the target keeps the highest panda score seen.
		if(LevelManager.Instance.iPandaScore > iMarkScore){
			iMarkScore = LevelManager.Instance.iPandaScore;
		}
	}

	public void AddScore(int _iScore)
	{
		iScore += _iScore;
	}

	public void ResetScore()
	{
		iScore = 0;
		skillReady = false;
		HidePanda ();
		StartCoroutine (_UpdateProgressBar());
	}

    public IEnumerator _UpdateProgressBar()
    {
        while (!skillReady)
        {
            if (iNowScore < iScore)
            {
                // The bar climbs by 58 per 0.1 s tick and is clamped to the real score; with score
                // 200 and target 100 it reaches 58 (0.58), then 116, which caps at 1 and makes the
                // skill ready.
                iNowScore += 58;
            }
            if (iNowScore > iScore)
            {
                iNowScore = iScore;
            }
            yield return new WaitForSeconds(0.1f);
            // With a target of 0, a score of 0 gives NaN, which never counts as full, while any
            // positive score gives infinity and fills the bar.
            float iProgress = (float)iNowScore / iMarkScore;
            if (iProgress >= 1.0f )
            {
                iProgress = 1.0f;
                skillReady = true;
                ShowPanda();
            }
            UpdateFillAmout(iProgress);
        }
    }
		

	public void UpdateFillAmout(float iAmount)
	{
		Scoreprogress.GetComponent<Image>().fillAmount = iAmount;
	}

	public void ShowPanda()
    {
		// isShow allows only one effect instance until HidePanda destroys it.
		if (isShow){
			pandai_fxObj = Instantiate(pandai_fx);
			pandai_fxObj.transform.SetParent (pandai_fx_pt.transform, false);
			pandai_fxObj.transform.localPosition = Vector3.zero;
			isShow = false;
		}
	}

    public void ClickPanda(bool isOpen=false)
    {
        if(isOpen)
        {
            _pandaiicon_fx_anim = Instantiate(pandaiicon_fx_anim);
            _pandaiicon_fx_anim.transform.SetParent(PandaPat.transform, false);
            _pandaiicon_fx_anim.transform.localPosition = new Vector3(52, 60, 0);
            

        }
       else
        {
            Destroy(_pandaiicon_fx_anim);
        }
    }


	public void HidePanda()
	{
		Destroy(pandai_fxObj);
		isShow = true;
	}
}
