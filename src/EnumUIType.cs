/// <summary>
/// Kinds of BaseUI that GetUIType returns: WinUI (0) and TipWinUI (1).
/// </summary>
public enum EnumUIType
{
	WinUI,
	TipWinUI,
}
