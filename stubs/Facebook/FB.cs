// Stand-in for the Facebook SDK (Facebook.Unity), a sign-in service: FB records what it is asked and answers FeedShare
// with FB.NextShareResult (default: cancelled), which the host may set beforehand.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
	public delegate void FacebookDelegate<T>(T result) where T : IResult;

	public interface IResult
	{
		string Error { get; }
		bool Cancelled { get; }
	}

	public interface IShareResult : IResult
	{
		string PostId { get; }
	}

	public class ShareResult : IShareResult
	{
		public string Error { get; set; }
		public bool Cancelled { get; set; }
		public string PostId { get; set; }
	}

	public record FeedShareCall(string ToId, Uri Link, string LinkName, string LinkCaption, string LinkDescription, Uri Picture, string MediaSource);

	public static class AppEventName
	{
		public const string AchievedLevel = "AchievedLevel";
		public const string CompletedTutorial = "CompletedTutorial";
	}

	public static class AppEventParameterName
	{
		public const string Level = "Level";
		public const string ContentID = "ContentID";
		public const string Success = "Success";
	}

	public static class FB
	{
		/// <summary>The result the next FeedShare answers with.</summary>
		public static ShareResult NextShareResult = new ShareResult { Cancelled = true };
		/// <summary>Each FeedShare's arguments.</summary>
		public static readonly List<FeedShareCall> Shares = new List<FeedShareCall>();
		/// <summary>Each logged app event: "name" or "name valueToSum", then " key=value" per parameter.</summary>
		public static readonly List<string> AppEvents = new List<string>();

		static FB()
		{
			UnityEngine.Host.OnReset += () =>
			{
				NextShareResult = new ShareResult { Cancelled = true };
				Shares.Clear();
				AppEvents.Clear();
			};
		}

		public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null)
		{
			string s = valueToSum == null ? logEvent : logEvent + " " + valueToSum;
			if (parameters != null) foreach (var p in parameters) s += " " + p.Key + "=" + p.Value;
			AppEvents.Add(s);
		}

		public static void FeedShare(string toId, Uri link, string linkName, string linkCaption, string linkDescription, Uri picture, string mediaSource, FacebookDelegate<IShareResult> callback)
		{
			Shares.Add(new FeedShareCall(toId, link, linkName, linkCaption, linkDescription, picture, mediaSource));
			callback?.Invoke(NextShareResult);
		}
	}
}
