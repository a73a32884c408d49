/*
 * Holds the achievement ids as public static strings and reports one by passing it to
 * PlayGameServices.unlockAchievement, which adds it to the list that showAchievements logs.
 */
using UnityEngine;

public class AchievementScript : MonoBehaviour {

	public static string UNLOCK_BLUE_SEDAN = "hsdt_blue_sedan";
	public static string UNLOCK_SUV = "hsdt_suv";
	public static string UNLOCK_RED_SEDAN = "hsdt_red_sedan";
	public static string UNLOCK_PINK_LAMBORGHINI = "hsdt_pink_lamborghini";
	public static string UNLOCK_BEETLE = "hsdt_beetle";
	public static string UNLOCK_PORSCHE = "hsdt_porsche";
	public static string UNLOCK_MUSTANG = "hsdt_mustang";
	public static string UNLOCK_MINI_TRUCK = "hsdt_mini_truck";
	public static string UNLOCK_CADILLAC = "hsdt_cadillac";
	public static string UNLOCK_MERCEDES = "hsdt_mercedes";

	public static void reportAchievement(string achievementId)
	{
		PlayGameServices.unlockAchievement(achievementId);
	}
}
