// Stand-in for the vehicle-physics asset's Drivetrain (it can't be had here): the gear the car is
// in; the engine and wheels are not simulated.
using UnityEngine;

public class Drivetrain : MonoBehaviour
{
	public bool autoReverse = true;
	public int gear;
}
