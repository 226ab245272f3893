using System.Collections.Generic;

/// <summary>
/// The ad service: each request is added to Requests.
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
