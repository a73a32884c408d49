// Stand-in for Unity's UnityEngine.EventSystems.IPointerDownHandler (the engine can't be had here).
namespace UnityEngine.EventSystems
{
	public interface IPointerDownHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}
}
