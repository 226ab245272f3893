/// <summary>
/// Kinds of level; NORMAL is member zero, so it is also the default value.
/// </summary>
public enum LevelsType
{
	NORMAL,
	TIGER,
	WOLF
}
