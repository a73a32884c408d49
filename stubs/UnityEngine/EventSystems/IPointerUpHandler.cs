// Stand-in for Unity's UnityEngine.EventSystems.IPointerUpHandler (the engine can't be had here).
namespace UnityEngine.EventSystems
{
	public interface IPointerUpHandler
	{
		void OnPointerUp(PointerEventData eventData);
	}
}
