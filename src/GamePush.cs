/// <summary>
/// Local push switch: when GPUSH is set, each notification takes the next id from iPushIDCount.
/// </summary>
public class GamePush
{
	public static bool GPUSH;
	public static int iPushIDCount;
}
