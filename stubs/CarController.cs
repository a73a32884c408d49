// Stand-in for the vehicle-physics asset's CarController (it can't be had here): each frame it
// takes the input from GetInput, keeps it here and shifts the drivetrain to the target gear.
using UnityEngine;

public abstract class CarController : MonoBehaviour
{
	protected Drivetrain drivetrain;

	public float throttle;
	public float brake;
	public float steer;
	public float handbrake;
	public float clutch;
	public bool startEngine;
	public int targetGear;

	void Start()
	{
		drivetrain = GetComponent<Drivetrain>();
	}

	void Update()
	{
		GetInput(out throttle, out brake, out steer, out handbrake, out clutch, out startEngine, out targetGear);
		drivetrain.gear = targetGear;
	}

	protected abstract void GetInput(out float throttleInput, out float brakeInput, out float steerInput, out float handbrakeInput, out float clutchInput, out bool startEngineInput, out int targetGear);
}
