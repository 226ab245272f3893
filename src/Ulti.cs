using UnityEngine;

public class Ulti
{
	public static float CellSize = 80f;    //格子边长

	/// <summary>
	/// Local position of a board square from the board's origin: columns run right and rows run up
	/// (the side of row + 1 is the "Top" of GribSpawner's corner pieces).
	/// </summary>
	public static Vector3 GetPositionByRowCol(int row, int col)
	{
		return new Vector3(col * CellSize, row * CellSize, 0f);
	}
}
