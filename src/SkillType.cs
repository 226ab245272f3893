public enum SkillType
{
	None,
	Line,
	Bomb,
	Color
}
