/*
 * Builds a HUD of DrivingButtons and a car, then presses buttons, drags a Steering wheel or calls
 * the car's trigger methods, and checks the input the controller holds. CarController.Update
 * copies the input only inside RunFrame, so every change is followed by a frame before the checks.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class DrivingTests : SceneTest
{
	DrivingButtons accel, brake, handbrake, left, right;
	GameObject car;
	Drivetrain drivetrain;
	MobileCarController controller;

	void BuildHud()
	{
		Make("HUD");
		accel = MakeButton("Accel");
		brake = MakeButton("Brake");
		handbrake = MakeButton("Handbrake");
		left = MakeButton("Left");
		right = MakeButton("Right");
	}

	void BuildCar()
	{
		car = Make("Car");
		drivetrain = car.AddComponent<Drivetrain>();
		controller = car.AddComponent<MobileCarController>();
		// Gear 3 marks the start: button driving leaves it at 3, while a run zone or the
		// car-select car sets 2.
		drivetrain.gear = 3;
	}

	Collider Zone(string tag)
	{
		// For example, Zone("Run") makes an object named RunZone and tagged Run, and returns its
		// collider.
		GameObject zone = Make(tag + "Zone");
		zone.tag = tag;
		return zone.AddComponent<Collider>();
	}

	[Fact]
	public void HeldButtonsBecomeTheCarsInput()
	{
		BuildHud();
		BuildCar();
		Press(accel);
		Press(brake);
		Press(handbrake);
		Press(left);
		Press(right);
		// With Left and Right both held, the test expects steer -1; once Left is released, it
		// expects 1.
		GameObject.RunFrame(0.1f);

		Assert.Equal(1f, controller.throttle);
		Assert.Equal(1f, controller.brake);
		Assert.True(controller.bBraking);
		Assert.Equal(-1f, controller.steer);
		Assert.Equal(1f, controller.handbrake);
		Assert.Equal(3, drivetrain.gear);

		brake.OnPointerUp(new PointerEventData());
		left.OnPointerUp(new PointerEventData());
		GameObject.RunFrame(0.1f);

		Assert.Equal(0f, controller.brake);
		Assert.False(controller.bBraking);
		Assert.Equal(1f, controller.steer);
	}

	[Fact]
	public void SteeringWheelReplacesButtonSteeringAndReturnsWhenReleased()
	{
		BuildHud();
		Steering wheel = Make("SteeringWheel").AddComponent<Steering>();
		BuildCar();
		Press(right);
		wheel.OnDrag(new PointerEventData { delta = new Vector2(-40, 0) });
		GameObject.RunFrame(0.1f);
		// A drag of -40 gives rotateBy -40/100 = -0.4, which wins over the held Right button; the
		// 3 compares to three decimals.
		Assert.Equal(-0.4f, controller.steer, 3);

		// -0.4 + 500/100 = 4.6, which is clamped to 1.
		wheel.OnDrag(new PointerEventData { delta = new Vector2(500, 0) });
		GameObject.RunFrame(0.1f);
		Assert.Equal(1f, controller.steer);

		wheel.OnPointerUp(new PointerEventData());
		GameObject.RunFrame(0.1f);
		Assert.Equal(0f, controller.steer);
	}

	[Fact]
	public void RunAndBrakeZonesDriveAndStopTheCarUntilItLeavesThem()
	{
		BuildHud();
		BuildCar();
		Collider run = Zone("Run");
		Collider stop = Zone("Brake");

		controller.OnTriggerStay(run);
		GameObject.RunFrame(0.1f);
		Assert.Equal(1f, controller.throttle);
		Assert.Equal(0.9f, controller.steer);
		Assert.Equal(2, drivetrain.gear);

		controller.OnTriggerStay(stop);
		GameObject.RunFrame(0.1f);
		Assert.Equal(0f, controller.throttle);
		Assert.Equal(1f, controller.brake);
		Assert.False(drivetrain.autoReverse);

		// After the car leaves the brake zone, the held Accel button alone gives throttle 1 with
		// no brake or steering.
		controller.OnTriggerExit(stop);
		Press(accel);
		GameObject.RunFrame(0.1f);
		Assert.Equal(1f, controller.throttle);
		Assert.Equal(0f, controller.brake);
		Assert.Equal(0f, controller.steer);
	}

	[Fact]
	public void CarShownInCarSelectDrivesItselfEvenInABrakeZone()
	{
		BuildCar();
		Make("CarSelect").AddComponent<CarSelect>().oldCar = car;
		controller.OnTriggerStay(Zone("Brake"));
		GameObject.RunFrame(0.1f);

		Assert.Equal(1f, controller.throttle);
		Assert.Equal(0f, controller.brake);
		Assert.Equal(2, drivetrain.gear);
	}
}
