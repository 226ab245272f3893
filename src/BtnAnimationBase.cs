using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Added to a panel's button at binding: a click runs the action at once and plays the press
/// animation of its BtnType.
/// </summary>
public class BtnAnimationBase : MonoBehaviour
{
	public BtnType type;
	public Action action;

	void Awake()
	{
		GetComponent<Button>().onClick.AddListener(OnClick);
	}

	public void SetType(BtnType t)
	{
		type = t;
	}

	public void SetAction(Action a)
	{
		action = a;
	}

	void OnClick()
	{
		if (action != null)
			action();
		if (type == BtnType.NONE && this)
			transform.DOScale(0.9f, 0.05f).OnComplete(() => transform.DOScale(1f, 0.05f));
	}
}
