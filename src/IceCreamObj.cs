/*
 * Records an ice cream's row, column and key, then places it at Ulti's position for that cell.
 */
using UnityEngine;

public class IceCreamObj : MonoBehaviour {

	public int row;
	public int col;
	public string key;

	public void InitIceCream(int _row, int _col, string _key)
	{
		row = _row;
		col = _col;
		key = _key;
		transform.localPosition = Ulti.GetPositionByRowCol(row, col);
	}
}
