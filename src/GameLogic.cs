using UnityEngine;

/// <summary>
/// The game scene's logic object; mainCameraS is the scene's main camera.
/// </summary>
public class GameLogic : MonoBehaviour
{
	public static GameLogic action;
	public GameObject mainCameraS;

	void Awake()
	{
		action = this;
	}
}
