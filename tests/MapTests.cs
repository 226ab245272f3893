/*
 * Checks the level map: a MapController with a number of sections, each shown by a MapCell. The
 * test fills a cell as the scroll view would, by setting DataIndex and calling configureCellData.
 * Scene resets the host and stores the passed level and the OpenNewLevel flag before any scene
 * object exists. It then builds the controller, its per-level positions, the clouds, a
 * level-button prefab and one cell per section. Tests read back sprites, button names and
 * positions, the icon's place and the current button, and run host time to see the scroll turn on
 * and the clouds open.
 */
using System.Collections.Generic;
using System.Linq;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MapTests
{
	MapController map;
	readonly List<MapCell> cells = new List<MapCell>();

	// The map scene: button sprites, a controller with mapCount sections and what the scene sets on it, and a
	// MapCell per section under the scroll content with the level button and holder prefabs.
	void Scene(int mapCount, int passed, bool openNew = false)
	{
		Host.Reset();
		DataManager.Instance.SaveDBKey("DB_iNowPassLevelID", passed);
		UserManager.Instance.OpenNewLevel = openNew;
		var gc = new GameObject("GameController").AddComponent<GameController>();
		gc.MapBtnType1 = Sprites("on");
		gc.MapBtnType2 = Sprites("off");
		map = new GameObject("MapController").AddComponent<MapController>();
		map.mapCount = mapCount;
		// Adds mapCount*10 + 1 positions at (3i, 7i). Button l is expected at entry l, so a
		// button's position shows which level it holds.
		for (int i = 0; i <= mapCount * 10; i++) map.mapposTmp.Add(new Vector2(i * 3, i * 7));
		map.PeopleObjIcon = new GameObject("icon");
		map.parUI_levelSelectObj = Host.AsPrefab(new GameObject("effect"));
		map.scroll = new GameObject("scroll");
		// Vertical scrolling starts off; tests check when the controller turns it on.
		map.scroll.AddComponent<ScrollRect>().vertical = false;
		map.loadCloudUP = Cloud("open1");
		map.loadCloudDown = Cloud("open2");
		// The one button prefab every cell clones its buttons from: an Image, a disabled Button,
		// three star children and a level Text.
		var btn = new GameObject("btn");
		btn.AddComponent<Image>();
		btn.AddComponent<Button>().enabled = false;
		var mb = btn.AddComponent<MapBtn>();
		mb.stars = Enumerable.Range(0, 3).Select(i => Child(btn, "star" + i)).ToArray();
		mb.levelText = Child(btn, "level").AddComponent<Text>();
		Host.AsPrefab(btn);
		var content = new GameObject("content");
		for (int i = 0; i < mapCount; i++)
		{
			var cell = Child(content, "cell" + i);
			// Cells sit 1280 apart in y, which Icon adds per section index.
			cell.transform.localPosition = new Vector3(0, i * 1280);
			cell.AddComponent<Image>();
			var c = cell.AddComponent<MapCell>();
			c.BtnObj = btn;
			c.MapBtnParObj = Host.AsPrefab(new GameObject("btns"));
			cells.Add(c);
		}
	}

	/// <summary>
	/// A name such as on1 shows which sprite set and which index the code picked.
	/// </summary>
	static Sprite[] Sprites(string tag) => Enumerable.Range(0, 3).Select(i => new Sprite { name = tag + i }).ToArray();

	static GameObject Child(GameObject parent, string name)
	{
		var go = new GameObject(name);
		go.transform.SetParent(parent.transform);
		return go;
	}

	static GameObject Cloud(string anim)
	{
		var go = new GameObject("cloud");
		go.AddComponent<SkeletonAnimation>().AddAnimation(anim, 0.5f);
		return go;
	}

	// The map's scroll view fills a cell: it sets the cell's DataIndex, then calls configureCellData.
	MapCell Fill(int cell, int index)
	{
		cells[cell].DataIndex = index;
		cells[cell].configureCellData();
		return cells[cell];
	}

	static string Shown(Component c) => Shown(c.gameObject);
	/// <summary>
	/// Null when the Image has no sprite, so an unset background reads as null rather than
	/// throwing.
	/// </summary>
	static string Shown(GameObject go) => go.GetComponent<Image>().sprite?.name;
	/// <summary>
	/// The level's map position offset by (360, 125) plus 1280 per section, e.g. Icon(5, 0) is
	/// (375, 160).
	/// </summary>
	static Vector3 Icon(int level, int index) => new Vector3(level * 3 + 360, level * 7 + index * 1280 + 125);

	/// <summary>
	/// The last section (index mapCount-1) shows mapend with no buttons and no holder; earlier ones
	/// get ten buttons.
	/// </summary>
	[Fact]
	public void SectionsShowTheirBackgroundAndTheLastOnlyTheEnd()
	{
		Scene(3, 0);
		for (int i = 0; i < 3; i++) Fill(i, i);
		Host.Run(0.3f);
		Assert.Equal(new[] { "map1", "map2", "mapend" }, cells.Select(Shown));
		Assert.Equal(new[] { 10, 10, 0 }, cells.Select(c => c.Btns.Count));
		Assert.Null(cells[2].MapBtnPar);
	}

	[Fact]
	public void ButtonsShowTheirLevelsStarsAndTheCurrentLevel()
	{
		Scene(3, 4);
		int[] stars = { 3, 1, 2, 3 };
		// Level l's stars come from DB_LevelStar_l; level 2 has 1 star, so only its first star
		// child is active.
		for (int i = 0; i < 4; i++) DataManager.Instance.SaveDBKey("DB_LevelStar_" + (i + 1), stars[i]);
		var cell = Fill(1, 0);
		var btns = cell.Btns.ToList();
		Assert.Equal(cell.transform.parent, cell.MapBtnPar.transform.parent);
		Assert.Equal(cell.transform.localPosition, cell.MapBtnPar.transform.localPosition);
		Assert.Equal(Enumerable.Range(1, 10).Select(l => l.ToString()), btns.Select(b => b.name));
		Assert.Equal(Enumerable.Range(1, 10).Select(l => new Vector3(l * 3, l * 7)), btns.Select(b => b.transform.localPosition));
		Assert.Equal("2", btns[1].GetComponent<MapBtn>().levelText.text);
		Assert.Equal(new[] { true, false, false }, btns[1].GetComponent<MapBtn>().stars.Select(s => s.activeSelf));
		// Types 1 1 2 1 3 1 2 1 1 3: levels 1-4 passed, 5 current, the rest locked.
		Assert.Equal(new[] { "on0", "on0", "on1", "on0", "on2", "off0", "off1", "off0", "off0", "off2" }, btns.Select(Shown));
		// With OpenNewLevel false, only the current level's button (level 5, index 4) is enabled.
		Assert.Equal(new[] { 4 }, Enumerable.Range(0, 10).Where(i => btns[i].GetComponent<Button>().enabled));
		Assert.Equal(Icon(5, 0), map.PeopleObjIcon.transform.localPosition);
		Assert.Same(btns[4], map.NextLevelBtn);
		// The selection effect is cloned under the current button at (0, 15, 0).
		var eff = btns[4].transform.Find("effect(Clone)");
		Assert.Equal(new Vector3(0, 15, 0), eff.localPosition);
		// Refilled with the next section: the same ten buttons show levels 11 to 20.
		var holder = cell.MapBtnPar;
		Fill(1, 1);
		Assert.Same(holder, cell.MapBtnPar);
		Assert.Equal(btns, cell.Btns);
		Assert.Equal(Enumerable.Range(11, 10).Select(l => l.ToString()), btns.Select(b => b.name));
		Assert.Equal("12", btns[1].GetComponent<MapBtn>().levelText.text);
		Assert.All(btns, b => Assert.True(b.activeSelf));
		Assert.Null(btns[4].transform.Find("effect(Clone)"));
		// Refilled as the last section, the holder hides; refilled with levels again, it shows.
		Fill(1, 2);
		Assert.False(holder.activeSelf);
		Fill(1, 0);
		Assert.True(holder.activeSelf);
	}

	/// <summary>
	/// With both sections loaded at once, the scroll turns on between 0.3 s and 0.5 s. The upper
	/// cloud plays open1 and hides 0.5 s later, while the already inactive lower cloud plays
	/// nothing.
	/// </summary>
	[Fact]
	public void WhenAllSectionsAreLoadedTheScrollTurnsOnAndTheCloudsOpen()
	{
		Scene(2, 0);
		map.loadCloudDown.SetActive(false);
		Fill(0, 0);
		Fill(1, 1);
		Host.Run(0.3f);
		Assert.False(map.scroll.GetComponent<ScrollRect>().vertical);
		Host.Run(0.2f);
		Assert.True(map.scroll.GetComponent<ScrollRect>().vertical);
		Assert.Equal("open1", map.loadCloudUP.GetComponent<SkeletonAnimation>().state.GetCurrent(0).Animation.Name);
		Assert.True(map.loadCloudUP.activeSelf);
		Assert.Null(map.loadCloudDown.GetComponent<SkeletonAnimation>().state.GetCurrent(0));
		Host.Run(0.5f);
		Assert.False(map.loadCloudUP.activeSelf);
	}

	/// <summary>
	/// Section 1 starts loading at 0.3 s, so LoadMapCount reaches 2 but opening waits. The scroll
	/// is still off at 0.5 s and on by 0.8 s, this time with the lower cloud playing open2.
	/// </summary>
	[Fact]
	public void CloudsWaitForASectionThatStartedLoadingDuringTheDelay()
	{
		Scene(2, 0);
		Fill(0, 0);
		Host.Run(0.3f);
		Fill(1, 1);
		Host.Run(0.2f);
		Assert.False(map.scroll.GetComponent<ScrollRect>().vertical);
		Assert.Equal(2, map.LoadMapCount);
		Host.Run(0.3f);
		Assert.True(map.scroll.GetComponent<ScrollRect>().vertical);
		Assert.Equal("open2", map.loadCloudDown.GetComponent<SkeletonAnimation>().state.GetCurrent(0).Animation.Name);
		Host.Run(0.5f);
		Assert.False(map.loadCloudDown.activeSelf);
	}

	[Fact]
	public void TheFourthSectionShowsTheFourthPicture()
	{
		Scene(11, 0);
		Fill(0, 3);
		Host.Run(0.3f);
		Assert.Equal("map4", Shown(cells[0]));
	}

	// Level 3 is type 2; the table ends at level 10.
	[Theory]
	[InlineData(3, true, 3, "on1")]    // OpenNewLevel: the passed level is the current one, even without stars
	[InlineData(20, false, 11, "off0")] // beyond the table: type 1
	public void ButtonSpriteFollowsCurrentLevelAndType(int passed, bool openNew, int level, string sprite)
	{
		Scene(3, passed, openNew);
		// Level l sits in section (l-1)/10 at button (l-1)%10, e.g. level 11 is section 1, button
		// 0.
		var cell = Fill(0, (level - 1) / 10);
		Assert.Equal(sprite, Shown(cell.Btns[(level - 1) % 10]));
	}

	/// <summary>
	/// Passed 14 makes level 15 current, in section 1, so the icon's y includes that section's
	/// 1280.
	/// </summary>
	[Fact]
	public void IconGoesToTheCurrentLevelInContentSpace()
	{
		Scene(3, 14);
		Fill(0, 1);
		Assert.Equal(Icon(15, 1), map.PeopleObjIcon.transform.localPosition);
	}

	/// <summary>
	/// With OpenNewLevel, the icon stays on passed level 4, whose button is enabled and saved with
	/// its 2 stars. The next button is still NextLevelBtn, and no effect is placed.
	/// </summary>
	[Fact]
	public void OpenNewLevelKeepsThePassedButtonAndPutsNoEffect()
	{
		Scene(3, 4, true);
		DataManager.Instance.SaveDBKey("DB_LevelStar_4", 2);
		var btns = Fill(0, 0).Btns;
		Assert.Equal(Icon(4, 0), map.PeopleObjIcon.transform.localPosition);
		Assert.True(btns[3].GetComponent<Button>().enabled);
		Assert.Same(btns[4], map.NextLevelBtn);
		Assert.Same(btns[3], map.TempSaveNowPassBtn);
		Assert.Equal(2, map.TempSaveNowPassStarCount);
		Assert.All(btns, b => Assert.Null(b.transform.Find("effect(Clone)")));
	}

	/// <summary>
	/// With every level passed there is no next level: the icon sits on level 100 in section 9,
	/// NextLevelBtn is null and no button is enabled.
	/// </summary>
	[Fact]
	public void PastTheLastLevelTheIconStaysOnIt()
	{
		Scene(11, DataManager.iLevelMax);
		Fill(0, 9);
		Assert.Equal(Icon(100, 9), map.PeopleObjIcon.transform.localPosition);
		Assert.Null(map.NextLevelBtn);
		Assert.DoesNotContain(cells[0].Btns, b => b.GetComponent<Button>().enabled);
	}
}
