/*
 * Checks the achievements button over three OnGameCenter calls: offline it alerts and stays signed
 * out, the first online call signs in and logs it, and only the next call shows achievements.
 */
using UnityEngine;
using Xunit;

public class AchievementsButtonTests : SceneTest
{
	[Fact]
	public void OfflineAlertsThenSignsInThenShowsAchievements()
	{
		GameConstants game = StartGame();
		// One frame runs Start for the scene's behaviours before the button is used.
		GameObject.RunFrame(0.1f);
		Application.internetReachability = NetworkReachability.NotReachable;
		game.OnGameCenter();
		Assert.Contains("Alert: NO INTERNET CONNECTION", log.ToString());
		Assert.False(PlayGameServices.isSignedIn());

		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		game.OnGameCenter();
		Assert.True(PlayGameServices.isSignedIn());
		Assert.Contains("GA event: Game Center Sign In SignedIn", log.ToString());
		Assert.DoesNotContain("Achievements:", log.ToString());

		game.OnGameCenter();
		Assert.Contains("Achievements:", log.ToString());
	}
}
