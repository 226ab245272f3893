// Stand-in for Unity's UnityEngine.UI.Text: holds its string (nothing is drawn).
namespace UnityEngine.UI
{
	public class Text : Graphic
	{
		public string text = "";
	}
}
