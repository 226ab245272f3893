public enum CornerType
{
	/// <summary>
	/// Stored on CornerObj.cornerType by InitCorner.
	/// </summary>
	OutSide,    //外角
	Line,       //边线
	Interior    //内角
}
