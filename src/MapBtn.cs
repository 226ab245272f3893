using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A level button on the map: shows its level number and the stars won on it.
/// </summary>
public class MapBtn : MonoBehaviour
{
	public GameObject[] stars;
	public Text levelText;

	public void SetStarLv(int lv)
	{
		for (int i = 0; i < stars.Length; i++)
		{
			stars[i].SetActive(i < lv);
		}
	}

	public void SetLevel(int level)
	{
		levelText.text = level.ToString();
	}
}
