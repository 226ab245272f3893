using System.Collections.Generic;

/// <summary>
/// Stand-in for the ad service, which can't be had here: each request is added to Requests.
/// </summary>
public class AdManager
{
	public static AdManager action = new AdManager();
	public List<string> Requests = new List<string>();

	public void PlatformShowInterstitial()
	{
		Requests.Add("Interstitial");
	}
}
