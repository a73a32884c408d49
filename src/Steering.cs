using UnityEngine;
using UnityEngine.EventSystems;

public class Steering : MonoBehaviour, IDragHandler, IPointerUpHandler {

	// pixels of horizontal drag for a full turn
	const float fullTurnDrag = 100f;

	// -1 full left to 1 full right
	public float rotateBy;

	public void OnDrag(PointerEventData eventData)
	{
		rotateBy = System.Math.Clamp(rotateBy + eventData.delta.x / fullTurnDrag, -1f, 1f);
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		rotateBy = 0;
	}
}
