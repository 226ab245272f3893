using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The level map scene's controller: its sections, the level button positions, the player icon, the selection
/// effect, the scroll and the loading clouds (all set by the scene), and the counts and buttons MapCell leaves here.
/// </summary>
public class MapController : MonoBehaviour
{
	public static MapController controller;

	public int mapCount;
	// Level N's button position within its section; index 0 is unused.
	public List<Vector2> mapposTmp = new List<Vector2>();
	public GameObject PeopleObjIcon;
	public GameObject parUI_levelSelectObj;
	public GameObject scroll;
	public GameObject loadCloudUP;
	public GameObject loadCloudDown;

	// Sections that started loading their background, and those that finished.
	public int LoadMapCount;
	public int mapLoadEndCount;
	public GameObject NextLevelBtn;
	public GameObject TempSaveNowPassBtn;
	public int TempSaveNowPassStarCount;

	void Awake()
	{
		controller = this;
	}
}
