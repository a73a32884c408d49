// Stand-in for Unity's UnityEngine.EventSystems.PointerEventData (the engine can't be had here):
// a touch, with how far it moved since the last event.
namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
		public Vector2 delta;
	}
}
