/*
 * Checks which line WinTextRandomizer sets on the win screen's Text for a given UI culture and
 * date gender, and how it treats LevelEnd's chapter-end and shown flags. Each test builds the win
 * screen inactive so that activating it later triggers the choice.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WinTextTests : SceneTest
{
	static string[] frenchGirlLevelLines = { "Tu as été excellent!", "Vous deux sympathisé!", "Elle pense que vous êtes chaud!",
		"Il y avait des SPARKS!", "Elle est INTÉRESSÉ!", "Vous étiez IMPRESSIONNANT!", "Vous avez son ATTENTION!" };
	static string[] englishBoyLevelLines = { "You did \nGREAT!", "You two \nHIT IT OFF!", "He thinks \nYOU’RE HOT!", "There were \nSPARKS!",
		"He’s \nINTERESTED!", "You were \nIMPRESSIVE!", "You’ve got his \nATTENTION!" };

	GameObject winScreen;
	Text winText;

	void BuildWinScreen(string culture, bool girlDate)
	{
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		StartGame();
		GameConstants.isGirl = girlDate;
		winScreen = Make("WinScreen");
		winScreen.SetActive(false);
		winText = winScreen.AddComponent<Text>();
		winScreen.AddComponent<WinTextRandomizer>().winText = winText;
	}

	string Show()
	{
		// Switching the screen on and straight back off is how these tests make the randomizer
		// choose a line.
		winScreen.SetActive(true);
		winScreen.SetActive(false);
		return winText.text;
	}

	HashSet<string> ShowMany()
	{
		HashSet<string> shown = new HashSet<string>();
		for (int i = 0; i < 60; i++)
		{
			// Clearing the shown flag before each of the 60 showings makes each one start as a
			// first showing; the test expects 60 random picks to cover all seven lines.
			LevelEnd.isLevelEndwinShown = false;
			shown.Add(Show());
		}
		return shown;
	}

	[Fact]
	public void FrenchGirlDateGetsAFrenchLevelLine()
	{
		BuildWinScreen("fr-FR", true);
		Assert.Contains(Show(), frenchGirlLevelLines);
		Assert.True(LevelEnd.isLevelEndwinShown);
	}

	[Fact]
	public void ChapterEndGivesTheChapterLineOnTheSecondShowingAndClearsTheFlag()
	{
		BuildWinScreen("fr-FR", true);
		LevelEnd.isChapterEnd = true;
		Assert.Contains(Show(), frenchGirlLevelLines);

		string chapterLine = Show();
		Assert.DoesNotContain(chapterLine, frenchGirlLevelLines);
		Assert.False(LevelEnd.isLevelEndwinShown);
	}

	[Fact]
	public void BoyDateInAnUnknownLanguageGetsTheEnglishHeLines()
	{
		BuildWinScreen("ja-JP", false);
		Assert.Subset(new HashSet<string>(englishBoyLevelLines), ShowMany());
	}
}
