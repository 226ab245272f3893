using UnityEngine;

/// <summary>
/// The notification plugin's colour extension: packs a Color32 as ARGB in an int.
/// </summary>
public static class Color32Extensions
{
	public static int ToInt(this Color32 color)
	{
		return (color.a << 24) | (color.r << 16) | (color.g << 8) | color.b;
	}
}
