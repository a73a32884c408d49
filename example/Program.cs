// The start. It does the engine's part for the game's scripts: builds the scene, holds down the
// HUD buttons named on the command line (wheel:N drags the SteeringWheel N pixels), runs three
// seconds of frames and prints what the game came to.
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Program
{
	public static void Main(string[] args)
	{
		// Adding a component to an active object runs its Awake and OnEnable at once, so objects
		// awake in the order they are made here; Start waits for the first RunFrame.
		new GameObject("GameConstants").AddComponent<GameConstants>();
		CarAndLevelUnlockManager unlockManager = new GameObject("CarAndLevelUnlockManager").AddComponent<CarAndLevelUnlockManager>();
		unlockManager.allLevelSprites = BlankSprites("level", 8);
		unlockManager.allCarSprites = BlankSprites("car", 3);

		new GameObject("HUD");
		foreach (string buttonName in new string[] { "Accel", "Brake", "Handbrake", "Left", "Right" })
		{
			GameObject button = new GameObject(buttonName);
			button.AddComponent<Button>();
			DrivingButtons touch = button.AddComponent<DrivingButtons>();
			// A button is held when its exact name is an argument; nothing releases it, so it
			// stays held through every frame.
			if (Array.IndexOf(args, buttonName) >= 0)
				touch.OnPointerDown(new PointerEventData());
		}
		// Only the first wheel: argument counts; wheel:-40 drags -40 pixels, which Steering turns
		// into rotateBy -0.4.
		string wheelDrag = Array.Find(args, arg => arg.StartsWith("wheel:"));
		if (wheelDrag != null)
		{
			Steering wheel = new GameObject("SteeringWheel").AddComponent<Steering>();
			wheel.OnDrag(new PointerEventData { delta = new Vector2(int.Parse(wheelDrag.Substring("wheel:".Length)), 0) });
		}

		GameObject car = new GameObject("Car");
		Drivetrain drivetrain = car.AddComponent<Drivetrain>();
		MobileCarController controller = car.AddComponent<MobileCarController>();

		GameObject winScreen = new GameObject("WinScreen");
		// The object is kept inactive until winText is assigned, so the WinTextRandomizer's Awake
		// and OnEnable run only when SetActive(true) is called after that.
		winScreen.SetActive(false);
		Text winText = winScreen.AddComponent<Text>();
		winScreen.AddComponent<WinTextRandomizer>().winText = winText;
		winScreen.SetActive(true);

		// At 60 frames per second this runs 180 frames of 1/60 s; with targetFrameRate left at -1
		// it runs none.
		for (int frame = 0; frame < 3 * Application.targetFrameRate; frame++)
			GameObject.RunFrame(1f / Application.targetFrameRate);

		Console.WriteLine("language: " + TextLocalization.language);
		Console.WriteLine("session count: " + PlayerPrefs.GetInt("sessioncount"));
		Console.WriteLine("money: " + GameConstants.money);
		Console.WriteLine("quality level: " + QualitySettings.GetQualityLevel());
		Console.WriteLine("DynamicPrices: " + string.Join(" ", GameConstants.DynamicPrices));
		Console.WriteLine("throttle: " + controller.throttle);
		Console.WriteLine("brake: " + controller.brake);
		Console.WriteLine("steer: " + controller.steer);
		Console.WriteLine("handbrake: " + controller.handbrake);
		Console.WriteLine("gear: " + drivetrain.gear);
		Console.WriteLine("win text: " + winText.text.Replace("\n", ""));
		// Quit saves PlayerPrefs to PlayerPrefs.json, so values saved during the run, such as the
		// session count, carry into the next run.
		Application.Quit();
	}

	// Blank placeholders for the art.
	static Sprite[] BlankSprites(string prefix, int count)
	{
		// For example, ("car", 3) gives sprites named car0, car1 and car2.
		Sprite[] sprites = new Sprite[count];
		for (int i = 0; i < count; i++)
			sprites[i] = new Sprite { name = prefix + i };
		return sprites;
	}
}
