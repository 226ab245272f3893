/// <summary>
/// The end of a level: isWinFlag is set once it is won, isRestChange while the board reshuffles.
/// </summary>
public class PassLevel
{
	public static PassLevel action = new PassLevel();
	public static bool isWinFlag;
	public bool isRestChange;

	public bool isCanUseSkill(bool b)
	{
		return !isWinFlag && !isRestChange;
	}

	// Ends the level that was played.
	public void overlevelGame()
	{
		isWinFlag = false;
		isRestChange = false;
	}
}
