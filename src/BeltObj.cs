/*
 * Stores a belt's board cell and key, moving it onto that cell's local position.
 */
using UnityEngine;

public class BeltObj : MonoBehaviour {

	public int row;
	public int col;
	public string key;

	public void InitBelt(int _row, int _col, string _key)
	{
		row = _row;
		col = _col;
		key = _key;
		transform.localPosition = Ulti.GetPositionByRowCol(row, col);
	}
}
