/// <summary>
/// Variant A or B of a corner piece, kept by CornerObj.
/// </summary>
public enum CornerABType
{
	A,
	B
}
