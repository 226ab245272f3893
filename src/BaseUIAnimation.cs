using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shared UI animations of the game scene: button presses and pop-ins, granted props, WinUI's stars.
/// </summary>
public class BaseUIAnimation : MonoBehaviour
{
	public static BaseUIAnimation action;

	void Awake()
	{
		action = this;
	}

	// The press animation; WinUI's handlers ignore presses (DataManager.bClick) while it plays.
	public void ClickButton(GameObject btn)
	{
		DataManager.bClick = false;
		float half = DataManager.btnAnimationTime / 2;
		btn.transform.DOScale(0.9f, half);
		btn.transform.DOScale(1f, half).SetDelay(half);
		StartCoroutine(IEClickOver());
	}

	IEnumerator IEClickOver()
	{
		yield return new WaitForSeconds(DataManager.btnAnimationTime);
		DataManager.bClick = true;
	}

	// The button pops in from nothing when bPop.
	public void CreateButton(GameObject btn, bool bPop)
	{
		if (bPop)
		{
			btn.transform.DOScale(0f, 0.3f).From().SetEase(Ease.OutBack);
		}
	}

	// Shows each granted prop as a child "Prop_<id>" with its count, then calls onShown.
	public void ShowProp(List<int> ids, List<int> counts, Action onShown)
	{
		for (int i = 0; i < ids.Count; i++)
		{
			GameObject prop = new GameObject("Prop_" + ids[i]);
			prop.transform.SetParent(transform, false);
			prop.AddComponent<Text>().text = "x" + counts[i];
		}
		if (onShown != null)
		{
			onShown();
		}
	}

	public void StartAnimation_WinUI(GameObject obj, int iStar, GameObject parUI_winStar, GameObject[] LGameStar)
	{
		StartCoroutine(IEStartAnimation_WinUI(iStar, parUI_winStar, LGameStar));
	}

	// After 0.5 s the earned stars fall in 0.8 s apart; WinUI's Next opens at the last one.
	IEnumerator IEStartAnimation_WinUI(int iStar, GameObject parUI_winStar, GameObject[] LGameStar)
	{
		yield return new WaitForSeconds(0.5f);
		SoundController.Sound.playNow("ui_win");
		for (int j = 0; j < iStar; j++)
		{
			GameObject s = LGameStar[j];
			s.SetActive(true);
			s.GetComponent<Image>().DOFade(0, 0.7f).From().SetDelay(j * 0.8f);
			s.transform.localScale = new Vector3(5, 5, 5);
			s.transform.DOScale(1f, 0.26f).SetEase(Ease.InOutSine).SetDelay(j * 0.8f);
			StartCoroutine(PlayStar(s, parUI_winStar, j, iStar));
		}
	}

	IEnumerator PlayStar(GameObject s, GameObject parUI_winStar, int j, int iStar)
	{
		yield return new WaitForSeconds(0.16f + j * 0.8f);
		if (s == null)
		{
			yield break;
		}
		SoundController.Sound.playNow("ui_winStar_" + (j + 1));
		Instantiate(parUI_winStar).transform.SetParent(s.transform, false);
		if (j == iStar - 1)
		{
			WinUI.action.OpenNextBtn();
		}
	}
}
