/*
 * Checks lookups on a freshly started GameConstants: the name that getCurrentDateName stores for
 * the current date, which pattern a level belongs to, and whether a level is a night level.
 */
using Xunit;

public class LookupTests : SceneTest
{
	[Fact]
	public void DateNamesFollowTheCurrentDate()
	{
		GameConstants game = StartGame();
		game.currentDate = GameConstants.Dates.Samantha_Davis;
		game.getCurrentDateName();
		Assert.Equal("Samantha", GameConstants.currentDateName);

		game.currentDate = GameConstants.Dates.Nicholas_Kazan;
		game.getCurrentDateName();
		Assert.Equal("Nicholas", GameConstants.currentDateName);
	}

	[Fact]
	public void PatternsAndNightLevelsFollowTheirListsAndDefaultOutside()
	{
		GameConstants game = StartGame();
		Assert.Equal(1, game.patternNumber(1));
		Assert.Equal(2, game.patternNumber(42));
		Assert.Equal(3, game.patternNumber(55));
		// Levels 44 and 30 are expected to fall outside every pattern and give 0.
		Assert.Equal(0, game.patternNumber(44));
		Assert.Equal(0, game.patternNumber(30));

		Assert.True(game.isNight(62));
		Assert.False(game.isNight(61));
		Assert.False(game.isNight(130));
	}
}
