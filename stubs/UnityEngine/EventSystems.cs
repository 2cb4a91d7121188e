// Stand-in for the Unity engine's input events (UnityEngine.EventSystems).
namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
	}

	public interface IPointerUpHandler
	{
		void OnPointerUp(PointerEventData eventData);
	}
}
