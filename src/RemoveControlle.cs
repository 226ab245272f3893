using UnityEngine;

public class RemoveControlle : MonoBehaviour {

	public static RemoveControlle Controlle;

	public void Awake()
	{
		Controlle = this;
	}

	/// <summary>
	/// True where a candy stands on the board; false off the board or on an empty square.
	/// </summary>
	public bool CheckCandyNull(int row, int col, bool flag)
	{
		if (row < 0 || col < 0 || row >= LevelManager.Instance.GribVisibleSize.height || col >= LevelManager.Instance.GribVisibleSize.width)
		{
			return false;
		}
		return CandySpawner.spawn.CandyObjArray[row, col] != null;
	}
}
