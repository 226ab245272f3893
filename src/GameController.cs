using UnityEngine;

/// <summary>
/// The scene's game controller: the map button sprites by level type (MapBtnType1 for passed and current
/// levels, MapBtnType2 for locked ones; type N uses index N - 1).
/// </summary>
public class GameController : MonoBehaviour
{
	public static GameController Instance;
	public Sprite[] MapBtnType1;
	public Sprite[] MapBtnType2;

	void Awake()
	{
		Instance = this;
	}
}
