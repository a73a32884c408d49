/*
 * Marks a HUD button as held: a touch down sets isPressed, and it stays set until a release clears
 * it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DrivingButtons : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public bool isPressed;

	public void OnPointerDown(PointerEventData eventData)
	{
		isPressed = true;
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		isPressed = false;
	}
}
