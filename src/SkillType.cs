public enum SkillType
{
	/// <summary>
	/// None is 0, the value of a SkillType left unset.
	/// </summary>
	None
}
