/// <summary>
/// Changes to one of the game's scenes.
/// </summary>
public class SceneManager : Singleton<SceneManager>
{
	public void ChangeScene(EnumSceneType scene)
	{
		UnityEngine.SceneManagement.SceneManager.LoadScene(scene.ToString());
	}
}
