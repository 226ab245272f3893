using System;

public class Util
{
	// Today as yyyyMMdd, the key of the daily DB entries.
	public static string GetNowTime_Day()
	{
		return DateTime.Now.ToString("yyyyMMdd");
	}
}
