using System;
using UnityEngine;

/// <summary>
/// A top-layer blocker over a square. The flea ("T") shows its tiaosao.
/// </summary>
public class TopObj : MonoBehaviour {

	[Serializable]
	public class Top
	{
		public string Key;
	}

	public int row;
	public int col;
	public Top top;
	public GameObject tiaosao;      //跳蚤
	public bool LockTop;
	public bool noJump;

	public void InitTopObj(int _row, int _col, string _key)
	{
		row = _row;
		col = _col;
		top.Key = _key;
		transform.localPosition = Ulti.GetPositionByRowCol(row, col);
	}

	/// <summary>
	/// 初始化跳蚤
	/// </summary>
	public void initSZ()
	{
		if (top.Key == "T")
		{
			tiaosao.SetActive(true);
		}
	}
}
