// Stand-in for the Umeng analytics SDK (namespace Umeng): records each call in Analytics.Calls, e.g.
// "Event level_win Level3", "FinishLevel 3".
using System.Collections.Generic;

namespace Umeng
{
	public class Analytics
	{
		public static readonly List<string> Calls = new List<string>();

		static Analytics()
		{
			UnityEngine.Host.OnReset += Calls.Clear;
		}

		public static void Event(string eventId, string label)
		{
			Calls.Add("Event " + eventId + " " + label);
		}
	}

	public class GA : Analytics
	{
		public static void FinishLevel(string level)
		{
			Calls.Add("FinishLevel " + level);
		}
	}
}
