using UnityEngine;

public class CandySpawner : MonoBehaviour {

	public static CandySpawner spawn;    //产生器实例

	public CandyObj[,] CandyObjArray;    //candy数组 [row, col]

	/// <summary>
	/// Each Awake replaces spawn, so the spawner woken last wins.
	/// </summary>
	public void Awake()
	{
		spawn = this;
	}
}
