// Stand-in for Unity's smaller UnityEngine.UI components (Shadow, layout, Mask, scrolling, input): plain components holding state.
namespace UnityEngine.UI
{
	public class Shadow : MonoBehaviour
	{
		public Color effectColor = new Color(0f, 0f, 0f, 0.5f);
		public Vector2 effectDistance = new Vector2(1f, -1f);
	}

	public class ContentSizeFitter : MonoBehaviour
	{
	}

	public class GridLayoutGroup : MonoBehaviour
	{
	}

	public class Mask : MonoBehaviour
	{
	}

	public class ScrollRect : MonoBehaviour
	{
		public bool vertical = true;
	}

	public class Scrollbar : MonoBehaviour
	{
	}

	public class InputField : MonoBehaviour
	{
	}
}
