// Stand-in for Unity's UnityEngine.UI.Image: holds its sprite and fill amount (nothing is drawn).
namespace UnityEngine.UI
{
	public class Image : Graphic
	{
		public Sprite sprite;
		public float fillAmount = 1f;
	}
}
