using UnityEngine;

public class CarSelect : MonoBehaviour {

	public static CarSelect carSelect;

	// the car shown on the car-select screen
	public GameObject oldCar;

	void Awake()
	{
		carSelect = this;
	}
}
