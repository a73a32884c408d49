// Stand-in for Unity's UnityEngine.EventSystems.IDragHandler (the engine can't be had here).
namespace UnityEngine.EventSystems
{
	public interface IDragHandler
	{
		void OnDrag(PointerEventData eventData);
	}
}
