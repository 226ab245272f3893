/// <summary>
/// Which way a corner piece faces, stored on CornerObj by InitCorner.
/// </summary>
public enum CornerDirectionType
{
	Left,
	Top,
	Right,
	Bot
}
