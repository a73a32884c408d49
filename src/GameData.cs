using UnityEngine;

public class GameData : MonoBehaviour {

	// version
	public const string gameVersion = "1.3";
	
	// pns tag
	public const string pnsID = "90";
	public const string pnsEnvironment = "production";
	
	public static string requestURL = "http://s01.gamestudio.example/games/init?game_id=d2d_android";
	
	// flag for urlopened
	public static bool isURLOpened;
	public static bool isBadgeClicked;

	public static int InterstitFreq;
	
	public static int level = 1;
	
	public static bool shouldAttemptLogin
	{
		// Stored in PlayerPrefs so the choice persists between sessions; written as 1 or 0.
		set { PlayerPrefs.SetInt("shouldAttemptLogin", value ? 1 : 0); }
		// Reads false when the key was never saved, or holds anything but 1.
		get { return PlayerPrefs.GetInt("shouldAttemptLogin", 0) == 1; }
	}

	// true - after clearing the level
	public static bool levelWon;
	
	// true - when the player us allowed to go to the parking
	public static bool canPark = true;
	
	// level that was completed
	public static int currentLevel;
	
	// score player recieves after completing the level
	public static int score;
	public static int checkpoints;
	
	public static int mode;
	
	public static string reasonToLose;
	
	public static string currentScreen;
	
	
	
	
	void Awake()
	{
	}
	
	// make level clear, disable parking if neccessary
	public static void ClearLevelData()
	{
		levelWon = false;
		// canPark starts true, but after clearing it stays false until something sets it again.
		canPark = false;
	}
	
	public static void LoadLevelData()
	{
	}
}
