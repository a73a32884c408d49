/*
 * Checks how CarAndLevelUnlockManager announces chapters and cars reached through saved level
 * results. Each check runs against the console log, where an announcement appears as an additive
 * load of the CarUnlocked scene, and every check is expected to announce only what earlier calls
 * have not.
 */
using UnityEngine;
using Xunit;

public class UnlockTests : SceneTest
{
	CarAndLevelUnlockManager manager;

	public UnlockTests()
	{
		StartGame();
		manager = Make("CarAndLevelUnlockManager").AddComponent<CarAndLevelUnlockManager>();
		// The tests expect the notification sprite to be the very element at index 1 of the level
		// array or index 1 or 2 of the car array.
		manager.allLevelSprites = new Sprite[8];
		manager.allCarSprites = new Sprite[3];
		for (int i = 0; i < 8; i++)
			manager.allLevelSprites[i] = new Sprite();
		for (int i = 0; i < 3; i++)
			manager.allCarSprites[i] = new Sprite();
	}

	string Check(System.Action check)
	{
		// Clearing the log and the notification text first leaves only what this one check wrote
		// in the returned string and the text.
		log.GetStringBuilder().Clear();
		GameConstants.currentNotificationText = string.Empty;
		check();
		return log.ToString();
	}

	[Fact]
	public void FirstChapterIsAnnouncedOnceWhenReached()
	{
		WinLevels(1, 8);
		Assert.DoesNotContain("CarUnlocked", Check(manager.CheckIfLevelIsAlreadyUnlocked));

		WinLevels(9, 9);
		Assert.Contains("LoadLevelAdditive: CarUnlocked", Check(manager.CheckIfLevelIsAlreadyUnlocked));
		Assert.Equal(GameConstants.newChapterAvailabel, GameConstants.currentNotificationText);
		Assert.Same(manager.allLevelSprites[1], manager.notificationSprite);
		Assert.Equal("PARKING GARAGE", manager.subHeader);

		// A repeat call is expected to stay silent and leave the notification text empty.
		Assert.DoesNotContain("CarUnlocked", Check(manager.CheckIfLevelIsAlreadyUnlocked));
		Assert.Equal(string.Empty, GameConstants.currentNotificationText);
	}

	[Fact]
	public void SeveralReachedChaptersAreAnnouncedOneACallInOrder()
	{
		// With levels 1 to 24 won, four chapters are due, and each call announces just the next in
		// order.
		WinLevels(1, 24);
		string[] expected = { "PARKING GARAGE", "CAR CONTROL", "CITY DRIVING", "FREE DRIVE" };
		foreach (string subHeader in expected)
		{
			Assert.Contains("CarUnlocked", Check(manager.CheckIfLevelIsAlreadyUnlocked));
			Assert.Equal(subHeader, manager.subHeader);
		}
		Assert.DoesNotContain("CarUnlocked", Check(manager.CheckIfLevelIsAlreadyUnlocked));
	}

	[Fact]
	public void CarsAreAnnouncedAndReportedOnceEach()
	{
		WinLevels(1, 5);
		string first = Check(manager.CheckIfCarIsAlreadyUnlocked);
		Assert.Contains("LoadLevelAdditive: CarUnlocked", first);
		Assert.Contains("Achievement unlocked: " + AchievementScript.UNLOCK_BLUE_SEDAN, first);
		Assert.DoesNotContain(AchievementScript.UNLOCK_SUV, first);
		Assert.Equal(1, GameConstants.popupNumber);
		Assert.Same(manager.allCarSprites[1], manager.notificationSprite);

		WinLevels(6, 26);
		WinLevels(101, 124);
		string second = Check(manager.CheckIfCarIsAlreadyUnlocked);
		Assert.Contains("Achievement unlocked: " + AchievementScript.UNLOCK_SUV, second);
		Assert.DoesNotContain(AchievementScript.UNLOCK_RED_SEDAN, second);
		Assert.Equal(2, GameConstants.popupNumber);
		Assert.Same(manager.allCarSprites[2], manager.notificationSprite);

		string third = Check(manager.CheckIfCarIsAlreadyUnlocked);
		Assert.DoesNotContain("CarUnlocked", third);
		string[] laterCars = { AchievementScript.UNLOCK_RED_SEDAN, AchievementScript.UNLOCK_PINK_LAMBORGHINI, AchievementScript.UNLOCK_BEETLE,
			AchievementScript.UNLOCK_PORSCHE, AchievementScript.UNLOCK_MUSTANG, AchievementScript.UNLOCK_MINI_TRUCK,
			AchievementScript.UNLOCK_CADILLAC, AchievementScript.UNLOCK_MERCEDES };
		foreach (string id in laterCars)
			Assert.Contains("Achievement unlocked: " + id + "\n", third);
		// Splitting on the phrase yields one more piece than it occurs, so 8 means exactly the
		// eight later cars were reported.
		Assert.Equal(8, third.Split("Achievement unlocked").Length - 1);
		Assert.DoesNotContain("Achievement unlocked", Check(manager.CheckIfCarIsAlreadyUnlocked));
	}
}
