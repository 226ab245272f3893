/// <summary>
/// Press animation of a button: NONE is the plain press (shrinks and springs back), STATIC stays still.
/// </summary>
public enum BtnType
{
	NONE,
	STATIC,
}
