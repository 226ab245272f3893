// Stand-in for Unity's UnityEngine.UI.Graphic (the engine can't be had here): a component holding its colour.
namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
	}
}
