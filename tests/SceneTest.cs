using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Prime31;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

// The scripts share static state (PlayerPrefs, the singletons, Time), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty save and an empty scene, builds its objects as example/ does, and
/// reads the log that the stand-ins write.
/// </summary>
public abstract class SceneTest : IDisposable
{
	protected StringWriter log = new StringWriter();
	TextWriter console = Console.Out;
	List<GameObject> made = new List<GameObject>();

	protected SceneTest()
	{
		PlayerPrefs.DeleteAll();
		GameConstants.constants = null;
		CarAndLevelUnlockManager.instance = null;
		CarSelect.carSelect = null;
		LevelEnd.isChapterEnd = false;
		LevelEnd.isLevelEndwinShown = false;
		GameConstants.DynamicPrices = new string[] {"$0.99","$0.99","$0.99","$0.99","$0.99","$0.99","$0.99"};
		IAP.catalog.Clear();
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Screen.width = 1280;
		CultureInfo.CurrentUICulture = new CultureInfo("en-US");
		Console.SetOut(log);
	}

	public void Dispose()
	{
		Console.SetOut(console);
		foreach (GameObject go in made)
			go.SetActive(false);
	}

	protected GameObject Make(string name)
	{
		GameObject go = new GameObject(name);
		made.Add(go);
		return go;
	}

	protected GameConstants StartGame()
	{
		return Make("GameConstants").AddComponent<GameConstants>();
	}

	// Saves the best result (4, three hearts) for the given levels.
	protected static void WinLevels(int from, int to)
	{
		for (int i = from; i <= to; i++)
			PlayerPrefs.SetInt("Level" + i, 4);
	}

	protected DrivingButtons MakeButton(string name)
	{
		GameObject button = Make(name);
		button.AddComponent<Button>();
		return button.AddComponent<DrivingButtons>();
	}

	protected static void Press(DrivingButtons button)
	{
		button.OnPointerDown(new PointerEventData());
	}
}
