// Stand-in for Unity's UnityEngine.UI.Button: onClick is the click event; the host clicks with button.onClick.Invoke().
namespace UnityEngine.UI
{
	public class Button : MonoBehaviour
	{
		[System.Serializable]
		public class ButtonClickedEvent : UnityEngine.Events.UnityEvent
		{
		}

		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}
}
