/// <summary>
/// Tags a scene as LevelScene or GameScene, with the values 0 and 1 in that order.
/// </summary>
public enum EnumSceneType
{
	LevelScene,
	GameScene,
}
