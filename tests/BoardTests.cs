/*
 * Drives the board-building code through the engine host. Each test resets the host, fills
 * LevelManager's layers from compact row strings and builds the scene objects the spawners need.
 * It then checks the cell, belt, barrier, ice, corner and top arrays and the clones parented under
 * each holder. The flea tests go on to run host time, so they can check coroutine jumps, their
 * timing, the sounds played and the destruction of the source object. Every test calls Host.Reset
 * first because objects, time, logs and the game's singletons are shared static state.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class BoardTests
{
	// Level data "row/row/...", values split by spaces; row 0 first.
	static string[,] Layer(string rows)
	{
		// Splits rows on '/' and values on spaces, taking the width from row 0. A shorter later
		// row throws IndexOutOfRangeException, and values past that width in longer rows are
		// dropped. Example: "1 0 1/1 1 1" gives a 2x3 array with a[0,1] == "0".
		string[][] r = rows.Split('/').Select(s => s.Split(' ')).ToArray();
		string[,] a = new string[r.Length, r[0].Length];
		for (int i = 0; i < r.Length; i++)
			for (int j = 0; j < r[0].Length; j++)
				a[i, j] = r[i][j];
		return a;
	}

	static string Fill(string sub, string v)
	{
		// Keeps the shape of sub but replaces every value with v, so Fill("1 0/1 1", "N#0") gives
		// "N#0 N#0/N#0 N#0". Board uses it for each layer a test leaves out.
		return string.Join("/", sub.Split('/').Select(s => string.Join(" ", s.Split(' ').Select(x => v))));
	}

	/// <summary>
	/// Builds an object holding just T and marks it through Host.AsPrefab before a spawner is given
	/// it to clone.
	/// </summary>
	static GameObject Prefab<T>() where T : Component
	{
		GameObject go = new GameObject(typeof(T).Name);
		go.AddComponent<T>();
		Host.AsPrefab(go);
		return go;
	}

	// The scene: both spawners (Awake registers spawn), the candy spawner and RemoveControlle; the
	// level: sub ids ("1" cell, "0" isnull), other layers empty unless given.
	static void Board(string sub, string top = null, string transfer = null, string barrier = null, string ice = null)
	{
		// The grid size comes from the sub layer, so any other layer given must have at least its
		// rows and columns. Layers left null get a same-shaped default: N#0 for transfer and
		// barrier, X#0 for ice and 0 for top.
		LevelManager lm = LevelManager.Instance;
		lm.sub = Layer(sub);
		lm.GribVisibleSize.height = lm.sub.GetLength(0);
		lm.GribVisibleSize.width = lm.sub.GetLength(1);
		lm.transfer = Layer(transfer ?? Fill(sub, "N#0"));
		lm.barrier = Layer(barrier ?? Fill(sub, "N#0"));
		lm.ice = Layer(ice ?? Fill(sub, "X#0"));
		lm.top = Layer(top ?? Fill(sub, "0"));
		// These flags and the played-sound list are static, so they are set here and each test
		// starts with them false and empty; the flea tests depend on that.
		PassLevel.isWinFlag = false;
		PassLevel.action.isRestChange = false;
		SoundController.Sound.Played.Clear();

		// Each spawner gets a parent to hold its clones and a prefab to clone, and the tests count
		// children under these parents.
		GribSpawner g = new GameObject("Grib").AddComponent<GribSpawner>();
		g.CellParent = new GameObject("Cells"); g.CellPrefab = Prefab<CellObj>();
		g.BeltParent = new GameObject("Belts"); g.BeltPrefab = Prefab<BeltObj>();
		g.BarrierParent = new GameObject("Barriers"); g.BarrierPrefab = Prefab<BarrierObj>();
		g.IceParent = new GameObject("Ice"); g.IcePrefab = Prefab<IceCreamObj>();
		g.CornerParent = new GameObject("Corners"); g.CornerPrefab = Prefab<CornerObj>();

		// The top prefab carries a hidden tiaosao child whose active state the tests read per top.
		// The jump object is a separate prefab whose clones later appear under TopParent with
		// names starting "jump".
		TopSpawner t = new GameObject("Top").AddComponent<TopSpawner>();
		t.TopParent = new GameObject("Tops");
		t.TopPrefab = new GameObject("TopObj");
		TopObj to = t.TopPrefab.AddComponent<TopObj>();
		to.tiaosao = new GameObject("tiaosao");
		to.tiaosao.transform.SetParent(t.TopPrefab.transform, false);
		to.tiaosao.SetActive(false);
		Host.AsPrefab(t.TopPrefab);
		t.jumpObj = new GameObject("jump");
		Host.AsPrefab(t.jumpObj);

		new GameObject("Candy").AddComponent<CandySpawner>();
		new GameObject("Remove").AddComponent<RemoveControlle>();
		// GribInit runs last, once every spawner exists and all of the level's layers are set.
		g.GribInit();
	}

	/// <summary>
	/// Overwrites whatever candy is at [row, col] in CandySpawner.spawn.CandyObjArray. Position
	/// holds the row in x and the column in y.
	/// </summary>
	static CandyObj Candy(int row, int col, int type = 1, SkillType skill = SkillType.None)
	{
		CandyObj c = new GameObject("candy").AddComponent<CandyObj>();
		c.candy.CandyType = type;
		c.candy.skillType = skill;
		c.candy.Position = new Vector2(row, col);
		CandySpawner.spawn.CandyObjArray[row, col] = c;
		return c;
	}

	/// <summary>
	/// Replaces the candy array with one sized to the visible grid and gives each square holding a
	/// CellObj a plain type-1 candy; holes stay empty.
	/// </summary>
	static void Candies()
	{
		LevelManager lm = LevelManager.Instance;
		CandySpawner.spawn.CandyObjArray = new CandyObj[lm.GribVisibleSize.height, lm.GribVisibleSize.width];
		for (int r = 0; r < lm.GribVisibleSize.height; r++)
			for (int c = 0; c < lm.GribVisibleSize.width; c++)
				if (GribSpawner.spawn.CellObjArray[r, c]) Candy(r, c);
	}

	/// <summary>
	/// Lists every corner piece as "row,col type direction AB", sorted, so tests compare the set of
	/// corners without depending on creation order.
	/// </summary>
	static List<string> Corners()
	{
		return PanelKit.Children(GribSpawner.spawn.CornerParent.transform).Select(t => t.GetComponent<CornerObj>())
			.Select(c => c.row + "," + c.col + " " + c.cornerType + " " + c.cornerDirectionType + " " + c.cornerABType).OrderBy(s => s).ToList();
	}

	/// <summary>
	/// Here pieces are placed even where sub is 0: the belt, barrier and ice at [0,1] sit on the
	/// hole. The ice layer's I#1 at [0,2] yields no piece, leaving one child under each of those
	/// holders, while the five cells skip the hole.
	/// </summary>
	[Fact]
	public void GribInit_BuildsEachLayerWherePieceIsGiven()
	{
		Host.Reset();
		Board("1 0 1/1 1 1", transfer: "N#0 B#1 N/N N N", barrier: "N#1 W#2 N/N N N", ice: "X#0 I#0 I#1/X#0 X#0 X#0");
		GribSpawner g = GribSpawner.spawn;

		Assert.Null(g.CellObjArray[0, 1]);
		CellObj cell = g.CellObjArray[1, 2];
		Assert.Equal((1, 2, "A"), (cell.row, cell.col, cell.key));
		Assert.Equal(Ulti.GetPositionByRowCol(1, 2), cell.transform.localPosition);
		Assert.Same(g.CellParent.transform, cell.transform.parent);
		Assert.Equal(5, g.CellParent.transform.childCount);

		Assert.Equal((0, 1, "B"), (g.BeltArray[0, 1].row, g.BeltArray[0, 1].col, g.BeltArray[0, 1].key));
		Assert.Equal((0, 1, "W"), (g.BarrierArray[0, 1].row, g.BarrierArray[0, 1].col, g.BarrierArray[0, 1].key));
		Assert.Equal(Ulti.GetPositionByRowCol(0, 1), g.IceArray[0, 1].transform.localPosition);
		Assert.Equal("I", g.IceArray[0, 1].key);
		Assert.Same(g.IceParent.transform, g.IceArray[0, 1].transform.parent);
		Assert.Equal(1, g.BeltParent.transform.childCount);
		Assert.Equal(1, g.BarrierParent.transform.childCount);
		Assert.Equal(1, g.IceParent.transform.childCount);
	}

	/// <summary>
	/// A single cell with no neighbours gets one OutSide corner per side, all placed at the cell's
	/// own position.
	/// </summary>
	[Fact]
	public void CornerInit_LoneCellGetsFourOuterCorners()
	{
		Host.Reset();
		Board("0 0 0/0 0 1");
		GribSpawner.spawn.CornerInit();

		Assert.Equal(new[] { "1,2 OutSide Bot A", "1,2 OutSide Left A", "1,2 OutSide Right A", "1,2 OutSide Top A" }, Corners());
		CornerObj c = GribSpawner.spawn.CornerParent.transform.GetChild(0).GetComponent<CornerObj>();
		Assert.Equal(Ulti.GetPositionByRowCol(1, 2), c.transform.localPosition);
	}

	// Row 0 first; row + 1 is the "Top" side of the corner pieces.
	[Theory]
	[InlineData("1 0/1 1", "0,0 Interior Right A|0,0 Line Left B|0,0 OutSide Bot A|0,0 OutSide Right A|1,0 Line Left A|1,0 Line Top B|1,0 OutSide Left A|1,1 Line Top A|1,1 OutSide Right A|1,1 OutSide Top A")]
	[InlineData("0 1 0/1 1 1/0 1 0", "0,1 Interior Bot A|0,1 Interior Right A|0,1 OutSide Bot A|0,1 OutSide Right A|1,0 OutSide Bot A|1,0 OutSide Left A|1,2 OutSide Right A|1,2 OutSide Top A|2,1 Interior Left A|2,1 Interior Top A|2,1 OutSide Left A|2,1 OutSide Top A")]
	[InlineData("0 1 1/1 0 1/0 1 0", "0,1 Interior Bot A|0,1 Line Bot B|0,1 OutSide Bot A|0,2 Line Bot A|0,2 Line Right B|0,2 OutSide Right A|1,0 Interior Right A|1,0 Interior Top A|1,0 OutSide Bot A|1,0 OutSide Left A|1,2 Interior Bot A|1,2 Interior Left A|1,2 Line Right A|1,2 OutSide Top A|2,1 Interior Left A|2,1 Interior Top A|2,1 OutSide Left A|2,1 OutSide Top A")]
	public void CornerInit_IrregularBoard(string sub, string corners)
	{
		// Each expected string is split on '|' and sorted the same way Corners() sorts, so the
		// order inside the InlineData string does not matter.
		Host.Reset();
		Board(sub);
		GribSpawner.spawn.CornerInit();
		Assert.Equal(corners.Split('|').OrderBy(s => s), Corners());
	}

	// CheckSubNull takes (col, row), as CornerInit calls it; board 2 rows x 3 cols.
	[Theory]
	[InlineData(2, 1, false)]
	[InlineData(0, 0, true)]
	[InlineData(-1, 1, true)]
	[InlineData(2, -1, true)]
	[InlineData(3, 1, true)]
	[InlineData(1, 2, true)]
	public void CheckSubNull_OffBoardOrNoCell(int col, int row, bool isNull)
	{
		// In "0 1 1/1 1 1", (col 2, row 1) is a cell and (0, 0) is a hole. Negative or too-large
		// indices on either axis report null rather than throwing.
		Host.Reset();
		Board("0 1 1/1 1 1");
		Assert.Equal(isNull, GribSpawner.spawn.CheckSubNull(col, row));
	}

	[Fact]
	public void NewBarrier_PlacesBarrierAtPosition()
	{
		Host.Reset();
		Board("1 1/1 1");
		GribSpawner.spawn.NewBarrier(1, 0, "W");

		BarrierObj b = GribSpawner.spawn.BarrierArray[1, 0];
		Assert.Equal((1, 0, "W"), (b.row, b.col, b.key));
		Assert.Equal(Ulti.GetPositionByRowCol(1, 0), b.transform.localPosition);
		Assert.Same(GribSpawner.spawn.BarrierParent.transform, b.transform.parent);
	}

	/// <summary>
	/// Top values 1 and 2 give T (tiaosao shown) and L (hidden) tops, and 0 gives none. The 1 at
	/// [1,2] is skipped because that square has no cell. NewTop at [0,0] makes nothing since no
	/// candy is there, while [1,0] holds Candy(1, 0) and gets a T with tiaosao hidden.
	/// </summary>
	[Fact]
	public void TopInit_TopsOnCellsWithFleaShown_NewTopOnlyOnCandy()
	{
		Host.Reset();
		Board("1 1 1/1 1 0", top: "0 1 2/0 0 1");
		TopSpawner t = TopSpawner.spawn;
		t.TopInit();

		Assert.Equal(2, t.TopParent.transform.childCount);
		Assert.Null(t.TopObjArray[0, 0]);
		Assert.Null(t.TopObjArray[1, 2]);
		TopObj flea = t.TopObjArray[0, 1];
		Assert.Equal((0, 1, "T"), (flea.row, flea.col, flea.top.Key));
		Assert.Equal(Ulti.GetPositionByRowCol(0, 1), flea.transform.localPosition);
		Assert.True(flea.tiaosao.activeSelf);
		Assert.Equal("L", t.TopObjArray[0, 2].top.Key);
		Assert.False(t.TopObjArray[0, 2].tiaosao.activeSelf);

		CandySpawner.spawn.CandyObjArray = new CandyObj[2, 3];
		Candy(1, 0);
		t.NewTop(0, 0, "T");
		t.NewTop(1, 0, "T");
		Assert.Null(t.TopObjArray[0, 0]);
		Assert.Equal((1, 0, "T"), (t.TopObjArray[1, 0].row, t.TopObjArray[1, 0].col, t.TopObjArray[1, 0].top.Key));
		Assert.False(t.TopObjArray[1, 0].tiaosao.activeSelf);
		Assert.Same(t.TopParent.transform, t.TopObjArray[1, 0].transform.parent);
	}

	/// <summary>
	/// With the L top at [0,2] and the T at [0,1], only the L square locks among on-board squares;
	/// rows outside 0..1 lock as well.
	/// </summary>
	[Theory]
	[InlineData(0, 2, true)]
	[InlineData(0, 1, false)]
	[InlineData(1, 0, false)]
	[InlineData(2, 0, true)]
	[InlineData(-1, 0, true)]
	public void CheckLock_OffBoardOrShuffleTop(int row, int col, bool locked)
	{
		Host.Reset();
		Board("1 1 1/1 1 1", top: "0 1 2/0 0 0");
		TopSpawner.spawn.TopInit();
		Assert.Equal(locked, TopSpawner.spawn.CheckLock(row, col));
	}

	/// <summary>
	/// AddFlea(1, 1, 2, src) lands two jumps on neighbours. After 0.65 s the new T tops are locked
	/// with tiaosao hidden, a jump object sits at each and the centre top is gone. After 0.3 s more
	/// they show tiaosao and unlock, and the jump objects are destroyed.
	/// </summary>
	[Fact]
	public void AddFlea_JumpsHiddenThenShowsAndRemovesSource()
	{
		Host.Reset();
		Board("1 1 1/1 1 1/1 1 1", top: "0 0 0/0 1 0/0 0 0");
		TopSpawner t = TopSpawner.spawn;
		t.TopInit();
		Candies();
		GameObject src = t.TopObjArray[1, 1].gameObject;

		t.AddFlea(1, 1, 2, src);
		Host.Run(0.65f);
		// The test gathers whichever orthogonal neighbours got a top rather than naming them, then
		// checks that there are two.
		List<TopObj> jumped = new[] { (0, 1), (2, 1), (1, 0), (1, 2) }.Select(p => t.TopObjArray[p.Item1, p.Item2]).Where(o => o != null).ToList();
		Assert.Equal(2, jumped.Count);
		Assert.All(jumped, o => Assert.True(o.top.Key == "T" && !o.tiaosao.activeSelf && o.LockTop && o.noJump));
		Assert.Null(t.TopObjArray[1, 1]);
		Assert.False(src);
		List<Transform> jumps = PanelKit.Children(t.TopParent.transform).Where(c => c.name.StartsWith("jump")).ToList();
		// Both sides are sorted by x + 10*y so each jump object is matched to the top at the same
		// position, whatever order they were made in.
		Assert.Equal(jumped.Select(o => o.transform.localPosition).OrderBy(v => v.x + 10 * v.y), jumps.Select(j => j.localPosition).OrderBy(v => v.x + 10 * v.y));
		Assert.Equal(new[] { "flea_jump_to_break", "flea_jump_to_break" }, SoundController.Sound.Played);

		Host.Run(0.3f);
		Assert.All(jumped, o => Assert.True(o.tiaosao.activeSelf && !o.LockTop));
		Assert.All(jumps, j => Assert.False(j));
	}

	// Flea in the middle of 3x3 candies. Turning from neighbour d: a plain candy of type 6 (or no
	// candy), type 7, a skill, a top: only the first is taken, by one jump though num is 4; the
	// flea leaves either way.
	[Theory]
	[InlineData(0, true)]
	[InlineData(1, true)]
	[InlineData(2, true)]
	[InlineData(3, true)]
	[InlineData(1, false)]
	public void AddFlea_WhichNeighbourTaken(int d, bool hasCandy)
	{
		Host.Reset();
		Board("1 1 1/1 1 1/1 1 1", top: "0 0 0/0 1 0/0 0 0");
		TopSpawner t = TopSpawner.spawn;
		t.TopInit();
		Candies();
		(int r, int c)[] ring = { (0, 1), (1, 2), (2, 1), (1, 0) };
		(int r, int c)[] n = ring.Skip(d).Concat(ring.Take(d)).ToArray();
		Candy(n[0].r, n[0].c, 6);
		// With hasCandy false, n[0] has no candy in the array; the expected result then has no top
		// there and no sound.
		if (!hasCandy) CandySpawner.spawn.CandyObjArray[n[0].r, n[0].c] = null;
		Candy(n[1].r, n[1].c, 7);
		Candy(n[2].r, n[2].c, 1, (SkillType)1);
		t.NewTop(n[3].r, n[3].c, "L");
		GameObject src = t.TopObjArray[1, 1].gameObject;

		t.AddFlea(1, 1, 4, src);
		Host.Run(1f);
		// Only n[0] may gain a T. The type-7 and skill squares stay without a top and n[3] keeps
		// its L, with one sound per landed jump.
		Assert.Equal(new[] { hasCandy ? "T" : null, null, null, "L" }, n.Select(p => t.TopObjArray[p.r, p.c]?.top.Key));
		Assert.Equal(hasCandy ? 1 : 0, SoundController.Sound.Played.Count);
		Assert.Null(t.TopObjArray[1, 1]);
		Assert.False(src);
	}

	/// <summary>
	/// While isRestChange is true the flea waits and its source survives; once it is cleared, the
	/// jump lands within 0.5 s. With isWinFlag set, AddFlea changes nothing: the same top stays at
	/// [0,1] and [0,0] stays empty.
	/// </summary>
	[Fact]
	public void AddFlea_WaitsForReshuffleAndDoesNothingOnceWon()
	{
		Host.Reset();
		Board("1 1", top: "1 0");
		TopSpawner t = TopSpawner.spawn;
		t.TopInit();
		Candies();
		GameObject src = t.TopObjArray[0, 0].gameObject;

		PassLevel.action.isRestChange = true;
		t.AddFlea(0, 0, 1, src);
		Host.Run(1f);
		Assert.Null(t.TopObjArray[0, 1]);
		Assert.True(src);
		PassLevel.action.isRestChange = false;
		Host.Run(0.5f);
		Assert.NotNull(t.TopObjArray[0, 1]);
		Assert.False(src);

		src = t.TopObjArray[0, 1].gameObject;
		PassLevel.isWinFlag = true;
		t.AddFlea(0, 1, 1, src);
		Host.Run(1f);
		Assert.Same(src, t.TopObjArray[0, 1].gameObject);
		Assert.True(src);
		Assert.Null(t.TopObjArray[0, 0]);
	}
}
