/*
 * Starts the game with StartGame on a culture, save and screen set per test, then checks what the
 * start leaves: language, session count and analytics logs, a single GameConstants, quality level,
 * saved money and stars, store prices and the interstitial gate. The price and interstitial checks
 * step Time.time with RunFrame, since due Invokes run only after Update within a frame.
 */
using System.Globalization;
using Prime31;
using UnityEngine;
using Xunit;

public class GameStartTests : SceneTest
{
	[Fact]
	public void StartOnEmptySaveSelectsLanguageCountsSessionAndKeepsOneInstance()
	{
		// The culture fr has the English name French, which parses to SystemLanguage.French.
		CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
		GameConstants first = StartGame();

		Assert.Equal("French", TextLocalization.language);
		Assert.Equal("French", GameConstants.currentLanguage);
		Assert.Equal(1f, GameConstants.tiltSensitivity);
		Assert.Equal(1, PlayerPrefs.GetInt("sessioncount"));
		Assert.Contains("Flurry session started", log.ToString());
		Assert.Contains("GA session started", log.ToString());
		Assert.Contains("Flurry event: Session Count Value=1", log.ToString());
		Assert.Contains("GoogleIAB.init", log.ToString());
		Assert.Equal(11, first.speeds.Length);
		Assert.Equal(11, first.healths.Length);

		// Destroy removes an object only at the end of RunFrame, so the copy is gone only after
		// this frame.
		Make("Copy").AddComponent<GameConstants>();
		GameObject.RunFrame(0.1f);

		Assert.Same(first, GameConstants.constants);
		Assert.Null(GameObject.Find("Copy"));
		Assert.NotNull(GameObject.Find("GameConstants"));
		Assert.Equal(1, PlayerPrefs.GetInt("sessioncount"));
		// The expected level depends on this machine's memory: over 1025 MB gives 5, otherwise 0.
		Assert.Equal(SystemInfo.systemMemorySize > 1025 ? 5 : 0, QualitySettings.GetQualityLevel());
		Assert.Equal(10000, GameConstants.money);
		Assert.Equal(0, GameConstants.totalStars);
	}

	[Fact]
	public void UnlistedLanguageFallsBackToEnglishAndSavedMoneyIsRead()
	{
		// Japanese is not a SystemLanguage value, so systemLanguage gives Unknown.
		CultureInfo.CurrentUICulture = new CultureInfo("ja-JP");
		PlayerPrefs.SetInt("Money", 250);
		PlayerPrefs.SetInt("totalStars", 12);
		StartGame();
		GameObject.RunFrame(0.1f);

		Assert.Equal("English", TextLocalization.language);
		Assert.Equal(250, GameConstants.money);
		Assert.Equal(12, GameConstants.totalStars);
	}

	[Fact]
	public void ScreenWidth960DropsQualityOnlyWhenTheSceneHasALight()
	{
		Screen.width = 960;
		StartGame();
		GameObject.RunFrame(0.1f);
		Assert.Equal(SystemInfo.systemMemorySize > 1025 ? 5 : 0, QualitySettings.GetQualityLevel());

		GameConstants.constants = null;
		Make("Sun").AddComponent<Light>();
		StartGame();
		GameObject.RunFrame(0.1f);
		Assert.Equal(0, QualitySettings.GetQualityLevel());
	}

	[Fact]
	public void StorePricesArriveTwoSecondsAfterStartInProductOrder()
	{
		IAP.catalog.Add(new IAPProduct { productId = "com.ralnovan.dtd.car2", price = "1.99", currencyCode = "USD" });
		IAP.catalog.Add(new IAPProduct { productId = "com.ralnovan.dtd.autodrives", price = "79", currencyCode = "INR" });
		// requestProductData keeps only the ids that were asked for, so this product drops out;
		// the others land at indexes 1 and 6.
		IAP.catalog.Add(new IAPProduct { productId = "com.other.game", price = "5", currencyCode = "USD" });
		PlayerPrefs.SetInt("BillingNotSup", 1);
		StartGame();

		GameObject.RunFrame(1.5f);
		// At 1.5 s the prices are still the default.
		Assert.Equal("$0.99", GameConstants.DynamicPrices[1]);

		GameObject.RunFrame(1f);
		Assert.Equal(new string[] { null, "$1.99", null, null, null, null, "79" }, GameConstants.DynamicPrices);
		Assert.Equal(0, PlayerPrefs.GetInt("BillingNotSup"));
	}

	[Fact]
	public void NoStoreAnswerKeepsTheDefaultPrices()
	{
		PlayerPrefs.SetInt("BillingNotSup", 1);
		StartGame();
		// An empty catalog makes requestProductData answer null.
		GameObject.RunFrame(2.5f);

		Assert.All(GameConstants.DynamicPrices, price => Assert.Equal("$0.99", price));
		Assert.Equal(0, PlayerPrefs.GetInt("BillingNotSup"));
	}

	[Fact]
	public void InterstitialIsAllowedOnceInterstitialTimeHasPassed()
	{
		GameConstants game = StartGame();
		game.splitTime = Time.time;

		// Taking splitTime as now, 61.5 s is not yet enough and 62.5 s is.
		GameObject.RunFrame(61.5f);
		Assert.False(game.adCanBeShowed);

		GameObject.RunFrame(1f);
		Assert.True(game.adCanBeShowed);
	}
}
