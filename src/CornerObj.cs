/*
 * Holds a board corner piece's cell, corner kind, facing and A/B variant. InitCorner sets all
 * five, then moves the piece to the cell's local position from Ulti.
 */
using UnityEngine;

public class CornerObj : MonoBehaviour {

	public int row;
	public int col;
	public CornerType cornerType;
	public CornerDirectionType cornerDirectionType;
	public CornerABType cornerABType;

	public void InitCorner(int _row, int _col, CornerType _cornerType, CornerDirectionType _cornerDirectionType, CornerABType _cornerABType)
	{
		row = _row;
		col = _col;
		cornerType = _cornerType;
		cornerDirectionType = _cornerDirectionType;
		cornerABType = _cornerABType;
		transform.localPosition = Ulti.GetPositionByRowCol(row, col);
	}
}
