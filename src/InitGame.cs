using UnityEngine;

/// <summary>
/// The game's start object: the build flavour (isChina) and the challenge entry on the map.
/// </summary>
public class InitGame : MonoBehaviour
{
	public static bool isChina;
	public static InitGame Action;
	public GameObject ChallengeBtn;

	void Awake()
	{
		Action = this;
	}

	public void AddChallenge(bool show)
	{
		ChallengeBtn.SetActive(show);
	}
}
