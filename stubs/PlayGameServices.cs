// Stand-in for the Play Games sign-in and achievements plug-in (a sign-in service, not rebuilt):
// authenticate signs in, and achievements are recorded and logged.
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayGameServices
{
	static bool signedIn;
	static List<string> achievements = new List<string>();

	public static event Action signedInEvent;

	public static bool isSignedIn()
	{
		return signedIn;
	}

	public static void authenticate()
	{
		signedIn = true;
		Debug.Log("PlayGameServices: signed in");
		if (signedInEvent != null)
			signedInEvent();
	}

	public static void showAchievements()
	{
		Debug.Log("Achievements: " + string.Join(", ", achievements));
	}

	public static void unlockAchievement(string achievementId)
	{
		achievements.Add(achievementId);
		Debug.Log("Achievement unlocked: " + achievementId);
	}
}
