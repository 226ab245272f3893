/*
 * Sends Facebook app events through one shared instance, Action: a level reached, and a tutorial
 * completed with its content id.
 */
using System.Collections.Generic;
using Facebook.Unity;

/// <summary>
/// Logs the game's app events to Facebook.
/// </summary>
public class FaceBookApi
{
	public static FaceBookApi Action = new FaceBookApi();

	public void LogAchievedLevelEvent(string level)
	{
		FB.LogAppEvent(AppEventName.AchievedLevel, null, new Dictionary<string, object> { { AppEventParameterName.Level, level } });
	}

	public void LogCompletedTutorialEvent(string contentID, bool success)
	{
		// success goes out as the integer 1 or 0, not as a bool.
		FB.LogAppEvent(AppEventName.CompletedTutorial, null, new Dictionary<string, object> { { AppEventParameterName.ContentID, contentID }, { AppEventParameterName.Success, success ? 1 : 0 } });
	}
}
