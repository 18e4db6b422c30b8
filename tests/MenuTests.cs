using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	/// <summary>
	/// Gives one character per check mark, x where its UISprite is enabled, in the order
	/// CheckMarkSprites[0] to [2]; so x-- means only the first is drawn.
	/// </summary>
	static string Marks () {
		return string.Concat(Enumerable.Range(0, 3).Select(i => Object("CheckMarkSprites[" + i + "]").GetComponent<UISprite>().enabled ? "x" : "-"));
	}

	[Fact]
	public void WakeShowsTheInterstitialOnceHidesRatePopUpCountsAndSeedsLaunchGame () {
		// AdCountVer is static and keeps counting across tests, so the test compares against the
		// value read before launch rather than against a fixed number.
		int wakes = LoadingMenu.AdCountVer;
		Host.Launch();
		// An extra Settle runs more frames after the launch; the interstitial line must still
		// appear exactly once.
		Host.Settle();
		Assert.Single(Regex.Matches(Output, "AdMob interstitial .* shown"));
		Assert.False(Object("RatePopUp").activeSelf);
		Assert.Equal(wakes + 1, LoadingMenu.AdCountVer);
		Assert.True(PlayerPrefs.HasKey("launchGame"));
		Assert.Equal(0, PlayerPrefs.GetInt("launchGame"));
	}

	[Fact]
	public void SavedLaunchGameIsReadNotReseeded () {
		PlayerPrefs.SetInt("launchGame", 5);
		Host.Launch();
		Assert.Equal(5, PlayerPrefs.GetInt("launchGame"));
	}

	[Theory]
	[InlineData("SIMI", "x--")]
	[InlineData("KIM", "-x-")]
	[InlineData("JOE", "--x")]
	public void SavedCharacterTicksItsMarkAlone (string player, string marks) {
		PlayerPrefs.SetString("Player", player);
		Host.Launch();
		Assert.Equal(marks, Marks());
	}

	[Fact]
	public void NoSavedCharacterTicksAndSavesSimi_AnotherNameLeavesMarks () {
		Host.Launch();
		Assert.Equal("x--", Marks());
		Assert.Equal("SIMI", PlayerPrefs.GetString("Player"));

		// Clearing the object list drops the first menu so the second launch builds a fresh one,
		// while PlayerPrefs keeps its values across it.
		GameObject.all.Clear();
		PlayerPrefs.SetString("Player", "BOB");
		Host.Launch();
		Assert.Equal("xxx", Marks());
		Assert.Equal("BOB", PlayerPrefs.GetString("Player"));
	}

	[Theory]
	[InlineData("OnSimi", "SIMI", "x--")]
	[InlineData("OnKim", "KIM", "-x-")]
	[InlineData("OnJoe", "JOE", "--x")]
	public void PickingACharacterSavesItAndTicksItsMarkAlone (string tap, string player, string marks) {
		PlayerPrefs.SetString("Player", "BOB");
		Host.Launch();
		Host.Tap(tap);
		Assert.Equal(player, PlayerPrefs.GetString("Player"));
		Assert.Equal(marks, Marks());
	}

	[Fact]
	public void PlayFadesToBlackOverOneSecondLoadsSceneAndFadesBackOverPointEight () {
		// At a quarter second a frame, the one-second fade-out adds 0.25 alpha per Update: 0.75
		// after three frames, and the fourth reaches 1, loads Scene and draws at full colour.
		// Fading back over 0.8 s removes 0.3125 a frame, so frames five to seven leave 1 − 3 ×
		// 0.3125 = 0.0625, and the eighth goes below zero and destroys the fader.
		Time.deltaTime = 0.25f;
		Host.Launch();
		// OnStart is sent straight to the menu rather than tapped, because Host.Tap would Settle
		// and run the whole fade before any check.
		Object("LoadingMenu").SendMessage("OnStart");
		for (int frame = 1; frame <= 3; frame++)
			Host.Frame();
		Assert.NotNull(Object("LoadingMenu"));
		Assert.Equal(new Color(0, 0, 0, 0.75f), GUI.color);

		Host.Frame();
		Assert.Null(Object("LoadingMenu"));
		Assert.NotNull(Object("Gamemanager"));
		// BuildScene makes no mobilecore_15time, so finding one here means the menu's object was
		// kept across the load.
		Assert.NotNull(Object("mobilecore_15time"));
		Assert.Equal(1, GUI.color.a);

		for (int frame = 5; frame <= 7; frame++)
			Host.Frame();
		Assert.Equal(0.0625f, GUI.color.a, 0.001f);
		Assert.NotNull(Object("AutoFade"));
		Host.Frame();
		Assert.Null(Object("AutoFade"));
	}

	[Fact]
	public void MoreGamesPrints () {
		Host.Launch();
		Host.Tap("OnMoreGames");
		Assert.Contains("more button pressed", Output);
	}

	[Fact]
	public void ReviewShowsTheRatePopUpAndOpensTheStorePage () {
		Host.Launch();
		Host.Tap("OnReview");
		Assert.True(Object("RatePopUp").activeSelf);
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.gameone", Output);
	}

	[Fact]
	public void FourStarsShowRateAndOpenTheStore_DismissHides () {
		Host.Launch();
		Host.Tap("OnReview");
		Assert.Equal("", SpriteNameOf("BTSprite"));
		Assert.False(Object("RateButton").activeSelf);

		// OnStarHover:4 hands on the object named 4, one of the stars renamed in Levels.BuildMenu,
		// as the message's value.
		Taps("OnStarHover:4", "OnRate");
		Assert.True(Object("RateButton").activeSelf);
		Assert.Equal("rate", SpriteNameOf("BTSprite"));
		Assert.Equal("star star star star star-base", string.Join(" ", "12345".Select(star => SpriteNameOf(star.ToString()))));
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.gametwo", Output);
		Assert.DoesNotContain("Mail to", Output);

		Host.Tap("OnDismiss");
		Assert.False(Object("RatePopUp").activeSelf);
	}

	[Fact]
	public void ThreeStarsShowContactAndMailFeedback () {
		Host.Launch();
		Taps("OnReview", "OnStarHover:3", "OnRate");
		Assert.Equal("contact", SpriteNameOf("BTSprite"));
		Assert.Equal("star-base", SpriteNameOf("4"));
		Assert.Contains("Mail to feedback@studio.example (Feedback, HTML): Please share", Output);
		Assert.DoesNotContain("gametwo", Output);
	}

	[Fact]
	public void AStarButtonWhoseNameIsNoNumberThrows () {
		Host.Launch();
		Host.Tap("OnReview");
		// BTSprite is active, but its name is no number, so the star handler's parse fails.
		// SendMessage invokes without wrapping exceptions, so the FormatException itself reaches
		// the test.
		Assert.Throws<System.FormatException>(() => Host.Tap("OnStarHover:BTSprite"));
	}

	[Fact]
	public void UnsetMusicPlays_TheButtonFlipsAndSavesIt () {
		Host.Launch();
		AudioSource music = Object("MusicOff").GetComponent<AudioSource>();
		Assert.Equal("playing", music.state);
		Assert.True(Object("MusicOnOff[0]").activeSelf);
		Assert.False(Object("MusicOnOff[1]").activeSelf);

		Host.Tap("BtnMusicOff");
		Assert.Equal("paused", music.state);
		Assert.Equal(1, PlayerPrefs.GetInt("Music"));
		Assert.True(Object("MusicOnOff[1]").activeSelf);

		Host.Tap("BtnMusicOff");
		Assert.Equal("playing", music.state);
		Assert.Equal(0, PlayerPrefs.GetInt("Music"));
		Assert.True(Object("MusicOnOff[0]").activeSelf);
	}

	[Fact]
	public void SavedMusicOffStartsPausedWithTheOffIcon () {
		PlayerPrefs.SetInt("Music", 1);
		Host.Launch();
		Assert.Equal("paused", Object("MusicOff").GetComponent<AudioSource>().state);
		Assert.False(Object("MusicOnOff[0]").activeSelf);
		Assert.True(Object("MusicOnOff[1]").activeSelf);
	}

	[Theory]
	[InlineData(640, 960, 1.017f)]
	[InlineData(1080, 1920, 0.86445f)]
	[InlineData(768, 1024, 1.13f)]
	[InlineData(1920, 1080, 1.017f)]
	public void BackgroundXScaleFollowsTheScreenRatioAndKeepsYAndZ (int width, int height, float x) {
		Screen.SetResolution(width, height, true);
		// Build is called without Host.Launch, so no frame runs before the test sets the
		// background's scale. Settle then runs Start and Update, and only x may change.
		Levels.Build("Menu");
		Transform background = Object("BackGround").transform;
		background.localScale = new Vector3(5, 2, 3);
		Host.Settle();
		Assert.Equal(new Vector3(x, 2, 3), background.localScale);
	}

	[Fact]
	public void PollfishStartsAndShowsOnce_ChartboostCachesOnline_ObjectSurvivesLoads () {
		Host.Launch();
		// Tapping OnStart settles the whole fade into Scene, and OnChangeLips then runs there. The
		// survey line must still appear only once, and mobilecore_15time must have come across the
		// load.
		Taps("OnStart", "OnChangeLips");
		Assert.Contains("Pollfish initialised at MIDDLE_RIGHT", Output);
		Assert.Single(Regex.Matches(Output, "Pollfish survey shown"));
		Assert.Contains("Chartboost interstitial cached at Default", Output);
		Assert.NotNull(Object("mobilecore_15time"));
	}

	[Fact]
	public void OfflineCachesNoChartboostAd () {
		Application.internetReachability = NetworkReachability.NotReachable;
		Host.Launch();
		Assert.Contains("Pollfish survey shown", Output);
		Assert.DoesNotContain("Chartboost", Output);
	}

	[Fact]
	public void PromotionsOpenTheirStorePages () {
		Host.Launch();
		Taps("promoteGame", "promoteFluGame", "promoteBeachGame");
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.gamethree", Output);
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.gamefour", Output);
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.gamefive", Output);
	}
}
