using System.Collections.Generic;

/// <summary>
/// The level being played: its index, result, score and the board layers the level loader fills.
/// Layers are indexed [row, col] within GribVisibleSize.
/// </summary>
public class LevelManager : Singleton<LevelManager>
{
	public struct GribSize
	{
		public int width;
		public int height;
	}

	public static int iNowMove;
	public static bool isNetLoadOver;

	public int iLevelIndex;
	public int iStarResult;
	public int iScore;
	public int iPandaScore;
	public LevelsType levelTpye;
	public bool isPlayTipWinUI;
	public bool bOpenNewLevel;

	public GribSize GribVisibleSize;
	public string[,] sub;           //格子层
	public string[,] transfer;      //传送带层 "key#..."
	public string[,] barrier;       //障碍层 "key#..."
	public string[,] ice;           //冰层 "key#state"
	public string[,] top;           //top层

	public int GetScore()
	{
		return iScore;
	}

	/// <summary>
	/// The level data holds ids; the GameSub table is keyed by key and each row carries its "id".
	/// </summary>
	public static string GetSubKeyByID(string id)
	{
		return KeyByID(DataManager.Instance.dDataGameSub, id);
	}

	public static string GetTopKeyByID(string id)
	{
		return KeyByID(DataManager.Instance.dDataGameTop, id);
	}

	static string KeyByID(Dictionary<string, Dictionary<string, string>> table, string id)
	{
		foreach (KeyValuePair<string, Dictionary<string, string>> row in table)
		{
			if (row.Value["id"] == id)
			{
				return row.Key;
			}
		}
		return null;
	}
}
