/// <summary>
/// The player: passed levels, coins and lives, kept in DataManager's DB keys.
/// </summary>
public class UserManager : Singleton<UserManager>
{
	// Set to 1 when a won level is left, so the level map opens its new-level UI.
	public static int NowOverLevelOpenUI;
	public bool OpenNewLevel;

	public int iNowPassLevelID
	{
		get { return DataManager.Instance.GetDBKey("DB_iNowPassLevelID", 0); }
	}

	public void AddcnGb(int count)
	{
		DataManager.Instance.SaveDBKey("DB_cnGb", DataManager.Instance.GetDBKey("DB_cnGb", 0) + count);
	}

	// A won level gives back the life it took.
	public void RewordPower()
	{
		DataManager.Instance.SaveDBKey("DB_Power", DataManager.Instance.GetDBKey("DB_Power", 5) + 1);
	}
}
