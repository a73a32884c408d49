/*
 * Feeds the car's drive inputs from on-screen touch buttons by overriding GetInput from
 * CarController. Awake looks up HUD buttons by object name when none are assigned, then caches
 * each button's DrivingButtons component. TouchButton.isDown polls that component on every input
 * call. Trigger callbacks set two flags from the "Run" and "Brake" tags. GetInput checks these
 * flags before reading the buttons, so a brake zone forces full braking and a run zone forces full
 * throttle, overriding the player.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class MobileCarController : CarController 
{
	public TouchButton throttleButton;
	public TouchButton brakeButton;
	public TouchButton handbrakeButton;
	public TouchButton leftButton;
	public TouchButton rightButton;
	public bool bBraking;
	
	public Transform wheel;
	
	private Steering steerScript;

	private bool isDriving=false;
	private bool isInBrakeZone=false;

	
	[Serializable]
	public class TouchButton
	{
		public Button texture;
		[HideInInspector]
		public DrivingButtons db;
		
		/// <summary>
		/// Gets the button texture being pressed
		/// </summary>
		public bool isDown()
		{
			// Returns false when no DrivingButtons component was found, so a missing button always
			// reads as not pressed.
			if(db != null && db.isPressed)
				{
					return true;
				}
					return false;
		}
	}
	
	void Awake()
	{
		// Without a HUD object, Awake returns before caching any DrivingButtons, so every button
		// stays unpressed even if assigned in the Inspector; assigned buttons are never replaced
		// by the name lookup.
		if(GameObject.Find("HUD"))
		{
            
				if(throttleButton.texture==null)
				if(GameObject.Find("Accel"))
				{
					throttleButton.texture=GameObject.Find("Accel").GetComponent<Button>();
					Debug.Log("accel button:" + throttleButton.texture.name);
				}
				
				if(brakeButton.texture==null)
				if(GameObject.Find("Brake"))
				{
					brakeButton.texture=GameObject.Find("Brake").GetComponent<Button>();
					Debug.Log("brake button:" + brakeButton.texture.name);
				}
				
				if(handbrakeButton.texture==null)
				if(GameObject.Find("Handbrake"))
				{
					handbrakeButton.texture=GameObject.Find("Handbrake").GetComponent<Button>();
				}
				
				if(leftButton.texture==null)
				if(GameObject.Find("Left"))
				{
					leftButton.texture=GameObject.Find("Left").GetComponent<Button>();
				}
				
				if(rightButton.texture==null)
				if(GameObject.Find("Right"))
				{
					rightButton.texture=GameObject.Find("Right").GetComponent<Button>();
				}
				
				if(wheel==null)
				if(GameObject.Find("SteeringWheel"))
				{
					wheel=GameObject.Find("SteeringWheel").transform;
				}
		}
		else 
			return;
	
	
		if (throttleButton.texture != null)
		{
			throttleButton.db = throttleButton.texture.gameObject.GetComponent<DrivingButtons>();
		}
		else
		{
			Debug.LogError("No throttle detected by Mobile Car Controller.");
		}
		
		if(brakeButton.texture != null)
		{
			brakeButton.db = brakeButton.texture.gameObject.GetComponent<DrivingButtons>();
		}
		else
		{
			Debug.LogError("No brake detected by Mobile Car Controller.");
		}
		
		
		if(handbrakeButton.texture!=null)
		{
			handbrakeButton.db = handbrakeButton.texture.gameObject.GetComponent<DrivingButtons>();
		}
		else
		{
			Debug.LogError("No handbrake detected by Mobile Car Controller.");
		}
		
		if(leftButton.texture != null)
		{
			leftButton.db = leftButton.texture.gameObject.GetComponent<DrivingButtons>();
		}
		if (rightButton.texture != null)
		{
			rightButton.db = rightButton.texture.gameObject.GetComponent<DrivingButtons>();
		}
		
		if(wheel==null)
		{	
			Debug.LogWarning("Steering wheel has not been assigned in Mobile Car Controller.");
		}
		else
		{
			steerScript=wheel.GetComponent<Steering>();	
		}


	}


	protected override void  GetInput (out float throttleInput, out float brakeInput, out float steerInput, out float handbrakeInput, out float clutchInput, out bool startEngineInput, out int targetGear)
	{

		// Runs on every input call, so while this car is CarSelect's oldCar the brake-zone flag is
		// cleared each time and driving mode applies.
		if (CarSelect.carSelect != null && CarSelect.carSelect.oldCar == gameObject) 
		{
			isInBrakeZone=false;
			isDriving=true;
		}

		// The brake zone is checked before driving, so it wins when both flags are set: full
		// brake, no throttle, gear 2, steer 1.0.
		if (isInBrakeZone) 
		{

			GetComponent<Drivetrain>().autoReverse=false;
				brakeInput=1.0f;
				handbrakeInput=0;
				clutchInput=0;
				startEngineInput=false;
				throttleInput=0;
				targetGear=2;
				steerInput=1.0f; 
				return;
		}


		// Full throttle in gear 2; the later assignment makes the output steer 0.9.
		if (isDriving) 
		{
			brakeInput=0;
			steerInput=0;	
			handbrakeInput = 0;
			clutchInput = 0;
			startEngineInput = false;
			throttleInput = 1.0f;
			targetGear=2;
			steerInput=0.9f;
			return;

		}



		clutchInput = 0;
		startEngineInput = false;
		throttleInput = 0;
		brakeInput = 0;
		handbrakeInput = 0;
		steerInput = 0;
		// Keeps the current gear, so button driving never requests a shift.
		targetGear=drivetrain.gear;
		
		if (throttleButton.isDown()){
			throttleInput = 1.0f;
		}
		
		if (brakeButton.isDown() ){
			brakeInput = 1.0f;
			bBraking=true;
		}
		else
		{
				bBraking=false;
		}

		if (rightButton.isDown()){
			steerInput = 1.0f;
		}
		
		// Left is checked after right, so pressing both gives -1.
		if (leftButton.isDown()){
			steerInput = -1.0f;
		}
		
		// When a wheel is assigned, its Steering.rotateBy replaces the left and right button
		// steering entirely.
		if(wheel!=null)
		{
			steerInput=steerScript.rotateBy;
		}
		
		if(handbrakeButton.isDown())
		{
			handbrakeInput = 1.0f;
		} 
	}


	/// <summary>
	/// Both flags reset on each stay callback and are then set from this collider's tag alone; with
	/// overlapping triggers, the last callback of the step decides.
	/// </summary>
	public void OnTriggerStay(Collider other)
	{
		isDriving = false;
		isInBrakeZone = false;
		if (other.gameObject.tag == "Run")
		{
			isDriving = true;
		}

		if (other.gameObject.tag == "Brake")
		{
			isInBrakeZone = true;
		}
	}

	/// <summary>
	/// Leaving a trigger clears only the flag matching that trigger's tag.
	/// </summary>
	public void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Run")
		{
			isDriving = false;
		}

		if (other.gameObject.tag == "Brake")
		{
			isInBrakeZone = false;
		}
	}
}
