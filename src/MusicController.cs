/// <summary>
/// Background music: Playing names the track that plays (null when stopped).
/// </summary>
public class MusicController
{
	public static MusicController Music = new MusicController();
	public string Playing;

	public void BG_Stop()
	{
		Playing = null;
	}

	public void BG_Win_play()
	{
		Playing = "BG_Win";
	}
}
