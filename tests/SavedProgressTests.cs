/*
 * Checks the values GameConstants and GameData read from and write to PlayerPrefs, starting each
 * test from the empty save SceneTest gives: star totals from saved level results, settings with
 * defaults, the login flag, stars reloaded by InitGame, and the gameplay count kept across starts.
 */
using UnityEngine;
using Xunit;

public class SavedProgressTests : SceneTest
{
	[Fact]
	public void LevelResultsGiveStarsPerDatePerModeAndInTotal()
	{
		PlayerPrefs.SetInt("Level1", 2);
		PlayerPrefs.SetInt("Level2", 3);
		PlayerPrefs.SetInt("Level3", 4);
		PlayerPrefs.SetInt("Level4", 5);
		PlayerPrefs.SetInt("Level5", 1);
		PlayerPrefs.SetInt("Level26", 4);
		PlayerPrefs.SetInt("Level106", 3);
		PlayerPrefs.SetInt("Level140", 2);

		Assert.Equal(6, GameConstants.EvaStars());
		Assert.Equal(6, GameConstants.testStars());
		Assert.Equal(0, GameConstants.SamanthaStars());
		Assert.Equal(6, GameConstants.allStars());
		Assert.Equal(3, GameConstants.AnnieStars());
		Assert.Equal(3, GameConstants.baseStars());
		Assert.Equal(2, GameConstants.LeviStars());
		Assert.Equal(2, GameConstants.snowStars());
		Assert.Equal(1, GameConstants.roadSignsStars());
		// The girls' total of 9 is the Eva 6 plus the Annie 3 above, and 11 hearts is that 9 plus
		// the boys' 2.
		Assert.Equal(9, GameConstants.GirlsTotalStars());
		Assert.Equal(2, GameConstants.BoysTotalStars());
		Assert.Equal(11, GameConstants.TotalHearts());
		Assert.Equal(11, GameConstants.allStarsInTotal());
	}

	[Fact]
	public void SavedSettingsUseTheirDefaultsUntilStoredUnderTheirKeys()
	{
		Assert.Equal(3, GameConstants.AutoDrives);
		Assert.Equal(10, GameConstants.Revives);
		Assert.Equal(25, GameConstants.revive_1_stars);
		Assert.True(GameConstants.isPorschePurchasable);
		Assert.False(GameConstants.isReviveOn);
		Assert.True(GameConstants.isReviveOnFromBack);
		Assert.False(GameConstants.isAvatarGirl);
		Assert.Equal("0.99", GameConstants.PorschePurchaseValue);

		// revive_1_stars is expected to read the key spelled revive_1_stras, so storing 30 there
		// replaces its default of 25.
		PlayerPrefs.SetInt("revive_1_stras", 30);
		GameConstants.AutoDrives = 5;
		GameConstants.isPorschePurchasable = false;
		GameConstants.isAvatarGirl = true;
		GameConstants.PorschePurchaseValue = "1.49";

		Assert.Equal(30, GameConstants.revive_1_stars);
		Assert.Equal(5, PlayerPrefs.GetInt("AutoDrives"));
		Assert.Equal(0, PlayerPrefs.GetInt("porschePurchased"));
		Assert.Equal(1, PlayerPrefs.GetInt("isAvatarGirl"));
		Assert.Equal("1.49", PlayerPrefs.GetString("porschePurchaseValue"));
	}

	[Fact]
	public void LoginChoiceIsTrueOnlyWhenSavedAsOne()
	{
		Assert.False(GameData.shouldAttemptLogin);
		GameData.shouldAttemptLogin = true;
		Assert.Equal(1, PlayerPrefs.GetInt("shouldAttemptLogin"));
		Assert.True(GameData.shouldAttemptLogin);
		// Any stored value other than 1, such as 2, reads as false.
		PlayerPrefs.SetInt("shouldAttemptLogin", 2);
		Assert.False(GameData.shouldAttemptLogin);
	}

	[Fact]
	public void SavedStarsComeBackThroughInitGame()
	{
		GameConstants game = StartGame();
		GameConstants.totalStars = 42;
		game.SaveStars();
		// Zeroing totalStars between SaveStars and InitGame shows the 42 came back from the save,
		// not from memory.
		GameConstants.totalStars = 0;
		game.InitGame();

		Assert.Equal(42, GameConstants.totalStars);
	}

	[Fact]
	public void LevelResetRateUsAndGamePlayCount()
	{
		GameData.levelWon = true;
		GameData.canPark = true;
		GameData.ClearLevelData();
		Assert.False(GameData.levelWon);
		Assert.False(GameData.canPark);

		GameConstants.ShowRateUsPopUp();
		Assert.Equal(1, PlayerPrefs.GetInt("OnceRatePopedUp"));

		// The saved 5 plus the in-memory 2 is expected as 7 once the component starts, and written
		// back; reading _gamePlayCount twice checks a second read does not add again.
		PlayerPrefs.SetInt("gameplaycount", 5);
		GameConstants.gameplayCount = 2;
		GameConstants constants = StartGame();
		Assert.Equal(7, constants._gamePlayCount);
		Assert.Equal(7, constants._gamePlayCount);
		Assert.Equal(7, PlayerPrefs.GetInt("gameplaycount"));
	}
}
