using System.Collections.Generic;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's store and tables: DB keys over PlayerPrefs, the JSON tables from Resources/Data,
/// the language texts and the analytics events.
/// </summary>
public class DataManager : Singleton<DataManager>
{
	public static int iSelectNowLv = 1;
	public static int iLevelMax = 100;
	public static bool isLocalDataLeve;
	public static string Language = "English";
	// WinUI's button handlers ignore presses while bClick is false (BaseUIAnimation.ClickButton holds it for btnAnimationTime).
	public static bool bClick = true;
	public static float btnAnimationTime = 0.2f;
	public static string GoogleAppLink = "https://play.google.com/store/apps/details?id=com.example.game";
	public static string GoogleAppIcon = "https://play.example/game/icon.png";
	public static string IosAppLink = "https://apps.apple.com/app/id000000000";
	public static string IosAppIcon = "https://apps.example/game/icon.png";

	public bool b_isGoolge = true;
	public bool bHaoPin;
	public bool bOpenChallenge;
	public bool isBuyStep;
	public int winCount;
	public int levelLoseCount;
	public int lastLoginTime;
	// 0 white, 1 share shadow, 2 button shadow, 3 caption
	public Color[] LanguageColor = { Color.white, new Color(0.2f, 0.4f, 0.1f), new Color(0.6f, 0.2f, 0f), new Color(1f, 0.85f, 0.4f) };

	public Dictionary<string, Dictionary<string, string>> dDataLanguage = Load("Language");
	public Dictionary<string, Dictionary<string, string>> dDataWinStartReward = Load("WinStartReward");
	public Dictionary<string, Dictionary<string, string>> dDataLevelSelect = Load("LevelSelect");
	public Dictionary<string, Dictionary<string, string>> dDataGameSub = Load("GameSub");
	public Dictionary<string, Dictionary<string, string>> dDataGameTop = Load("GameTop");

	static Dictionary<string, Dictionary<string, string>> Load(string name)
	{
		TextAsset t = Resources.Load("Data/" + name) as TextAsset;
		return JsonMapper.ToObject<Dictionary<string, Dictionary<string, string>>>(t.text);
	}

	public int GetDBKey(string key, int def)
	{
		return PlayerPrefs.GetInt(key, def);
	}

	public void SaveDBKey(string key, int value)
	{
		PlayerPrefs.SetInt(key, value);
	}

	public void SaveDBKey(string key, string value)
	{
		PlayerPrefs.SetString(key, value);
	}

	/// <summary>
	/// Sets the text from the language table in the current Language, its colour and its shadow.
	/// </summary>
	public void SetLanguageFont(Text text, Color color, Color shadowColor, float distance, string key, string sheet)
	{
		text.text = dDataLanguage[key][Language];
		text.color = color;
		Shadow shadow = text.GetComponent<Shadow>();
		if (shadow)
		{
			shadow.effectColor = shadowColor;
			shadow.effectDistance = new Vector2(distance, -distance);
		}
	}

	public void GAEvent(string name)
	{
		Umeng.Analytics.Event("GAEvent", name);
	}

	// status: 0 start, 1 fail, 2 finish
	public void GAEventLevelStatus(int status, string level)
	{
		Umeng.Analytics.Event("GAEventLevelStatus_" + status, level);
	}
}
