using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneTests : GameTest
{
	/// <summary>
	/// Each button: "-" when hidden, its index, "@x,y" where moved, "=icon" where relabelled.
	/// </summary>
	static string Buttons () {
		return string.Join(" ", Enumerable.Range(0, 10).Select(i => {
			Transform button = Object("AllInventryButtonsArray[" + i + "]").transform;
			Vector3 at = button.localPosition;
			// The icon name comes from the child made in Levels.BuildScene; a null name means the
			// scene left that label alone. The position is formatted with the invariant culture so
			// the decimal point doesn't follow the machine's locale.
			string icon = button.FindChild("icon").GetComponent<UISprite>().spriteName;
			return (button.gameObject.activeSelf ? "" : "-") + i
				+ (at.Equals(new Vector3()) ? "" : string.Format(CultureInfo.InvariantCulture, "@{0},{1}", at.x, at.y))
				+ (icon == null ? "" : "=" + icon);
		}));
	}

	/// <summary>
	/// "x" for each active entry of the array, "-" for each hidden one.
	/// </summary>
	static string Shown (string array, int length) {
		return string.Concat(Enumerable.Range(0, length).Select(i => Object(array + "[" + i + "]").activeSelf ? "x" : "-"));
	}

	static string ActiveRoom () {
		// Single throws unless exactly one of Scene1 to Scene8 is active, so this helper also
		// checks that only one room is shown.
		return Enumerable.Range(1, 8).Select(i => Object("Scene" + i)).Single(room => room.activeSelf).name;
	}

	[Theory]
	[InlineData("SIMI", "x--", "0 -1 2 3 -4 5 -6 7 8 9@-0.25,55555.03")]
	[InlineData("KIM", "-x-", "0 -1=necklace -2 3@-0.4898356,55554.8 4@-0.25,55554.83=Hizab icon -5 -6=top -7@-0.4898356,55554.36 8 9@-0.25,55555.03")]
	[InlineData("JOE", "--x", "0=Hizab icon 1=bag_icon 2@-0.4898356,55555.2=lips -3=hat_iconBoy 4@-0.25,55554.82=bag_iconBoy -5=pant_iconBoy -6=shirt_iconBoy 7@-0.25,55555=shoes_icon 8@-0.4898356,55554.8=specs_iconBoy 9@-0.25,55554.6")]
	[InlineData("BOB", "xxx", "0 1 2 3 4 5 6 7 8 9")]
	public void DressingRoomShowsTheBannerRotatesAndFitsCharacterAndButtons (string player, string characters, string buttons) {
		Scene(player);
		Assert.Contains("AdMob banner ca-app-pub-0000000000000000/0000000000 320x50 loaded", Output);
		Assert.Contains("AdMob banner ca-app-pub-0000000000000000/0000000000 shown at Top", Output);
		// Both portrait flags and AutoRotation are expected after the scene starts, although
		// GameTest resets them to off and Portrait.
		Assert.True(Screen.autorotateToPortrait && Screen.autorotateToPortraitUpsideDown);
		Assert.Equal(ScreenOrientation.AutoRotation, Screen.orientation);
		Assert.Equal(characters, Shown("PlayerChar", 3));
		Assert.Equal(buttons, Buttons());
	}

	[Theory]
	[InlineData("SIMI", "OnChangeLips Lips LipsSprite|OnChangeHairBand HairBand HairBandSprite|OnNecklasChange Necklas NecklasSprite|OnChangeEyes Eyes EyesColor|OnChangeHair Hair HairSprites|OnChangeSpacs Spacs SpacsSprites|OnChangeShirt Shirt ShirtSprites|OnChangePant Pant PantSprites|OnChangeShoes Shoes ShoesSprites|OnChangeHat Hat HatSprites|OnChangeBag bag bagSprites")]
	[InlineData("KIM", "OnChangeLips KIMLips KIMLipsSprite|OnChangeHairBand KIMSpacs KIMSpacsSprites|OnNecklasChange KIMHair KIMHairSprites|OnChangeEyes KIMEyes KIMEyesColor|OnChangeSpacs KIMSpacs KIMSpacsSprites|OnChangeShirt KIMShirt KIMShirtSprites|OnChangePant KIMPant KIMPantSprites|OnChangeShoes KIMShoes KIMShoesSprites|OnChangeHat Hat HatSprites|OnChangeBag bag bagSprites")]
	[InlineData("JOE", "OnChangeLips JOENECKLAS JOENecklasSprite|OnChangeHairBand JOEEYES JOEeyesSprite|OnNecklasChange JOEbag JOEbagSprites|OnChangeEyes JOEHair JOEHairSprite|OnChangeHair JOELIPS JOELipsSprite|OnChangeSpacs JOESpacs JOESpacsSprites|OnChangeShirt JOEShirt JOEShirtSprite|OnChangePant JOEPant JOEPantColor|OnChangeShoes JOEShoes JOEShoesSprites|OnChangeHat Hat HatSprites|OnChangeBag bag bagSprites")]
	public void EachButtonsFirstTapShowsSpriteOneOfItsSlotForTheCharacter (string player, string slots) {
		Scene(player);
		foreach (string[] slot in slots.Split('|').Select(slot => slot.Split(' '))) {
			// The sprite is cleared first, so the check can only pass if this tap set it. Each
			// slot lists the tap, the object it writes for this character and the array whose
			// entry 1 should appear.
			Object(slot[1]).GetComponent<SpriteRenderer>().sprite = null;
			Host.Tap(slot[0]);
			Assert.Equal(slot[2] + "[1]", SpriteOf(slot[1]));
		}
	}

	[Fact]
	public void ACounterShowsOneTwoThreeThenWrapsToZero () {
		Scene("SIMI");
		// Five taps on the four-entry LipsSprite array give 1, 2, 3, 0, 1: the first tap already
		// shows entry 1, and the count wraps at the array's length. The digit is cut from a name
		// like LipsSprite[2].
		Assert.Equal(new[] { "1", "2", "3", "0", "1" }, Enumerable.Range(0, 5).Select(_ => {
			Host.Tap("OnChangeLips");
			return SpriteOf("Lips").Substring("LipsSprite[".Length, 1);
		}));
	}

	[Fact]
	public void KimsShoesAndDupattaKeepTheirOwnCounters () {
		Scene("KIM");
		Host.Tap("OnChangeShoes");
		Assert.Equal("KIMShoesSprites[1]", SpriteOf("KIMShoes"));
		Host.Tap("OnChangeHair");
		Assert.Equal("KIMdupattaSprites[1]", SpriteOf("KimDupatta"));
	}

	[Fact]
	public void SimisHatHidesHairHairHidesBandEyesHideSpecs () {
		Scene("SIMI");
		Host.Tap("OnChangeHat");
		Assert.True(Object("Hat").activeSelf);
		Assert.False(Object("Hair").activeSelf);
		Taps("OnChangeHairBand", "OnChangeHair");
		Assert.True(Object("Hair").activeSelf);
		Assert.False(Object("HairBand").activeSelf);
		Taps("OnChangeSpacs", "OnChangeEyes");
		Assert.False(Object("Spacs").activeSelf);
	}

	[Fact]
	public void OneRoomIsActiveWithItsFloor_TheWindowCyclesSevenSprites () {
		Scene("SIMI");
		// Seven taps from Scene1 reach Scene8 with floor entry 7, and the eighth wraps to Scene1
		// and entry 0. The window has seven sprites, so six taps reach entry 6 and the seventh
		// wraps to 0.
		for (int tap = 1; tap <= 7; tap++)
			Host.Tap("OnChangeScene");
		Assert.Equal("Scene8", ActiveRoom());
		Assert.Equal("FloorSprite[7]", SpriteOf("floor"));
		Host.Tap("OnChangeScene");
		Assert.Equal("Scene1", ActiveRoom());
		Assert.Equal("FloorSprite[0]", SpriteOf("floor"));

		for (int tap = 1; tap <= 6; tap++)
			Host.Tap("OnChangeWeather");
		Assert.Equal("Window_WeatherSprites[6]", SpriteOf("Window_Weather"));
		Host.Tap("OnChangeWeather");
		Assert.Equal("Window_WeatherSprites[0]", SpriteOf("Window_Weather"));
	}

	[Fact]
	public void DoneHidesTheBannerStartsParticlesAndSwapsTheGui () {
		Scene("SIMI");
		Host.Tap("OnComplete");
		Assert.Contains("AdMob banner ca-app-pub-0000000000000000/0000000000 hidden", Output);
		Assert.True(Object("Particles[0]").activeSelf);
		Assert.False(Object("GUIObjectsToHide[0]").activeSelf);
		// The first two GUIObjects are now shown; the other two stay hidden as Levels built them.
		Assert.Equal("xx--", Shown("GUIObjects", 4));
	}

	[Theory]
	[InlineData("Escape")]
	[InlineData("quit_On")]
	public void BackKeyOrButtonOpensTheQuitMenu (string tap) {
		// Escape sets the released key for a single frame; quit_On is sent as a message like any
		// button.
		Scene("SIMI");
		Assert.False(Object("quit_menu").activeSelf);
		Host.Tap(tap);
		Assert.True(Object("quit_menu").activeSelf);
	}

	[Fact]
	public void ShowAdShowsAStartAppInterstitial () {
		Scene("SIMI");
		Host.Tap("ShowAd");
		Assert.Contains("StartApp interstitial shown", Output);
	}

	static string Sounds () {
		// Each audio state is cut to its first letter, so playing and paused both read as p and
		// stopped reads as s.
		return string.Concat(Enumerable.Range(0, 5).Select(i => Object("Audios[" + i + "]").GetComponent<AudioSource>().state[0]));
	}

	[Fact]
	public void EachSoundPlaysItsSlotAndStopStopsAll () {
		Scene("KIM");
		// With KIM, only Audios[1] is playing once the scene starts.
		Assert.Equal("spsss", Sounds());
		Taps("PlayCaptureSound", "PlaybackKIMgroundSound", "PlayBoybackgroundSound", "PlayCompleteSound");
		Assert.Equal("ppppp", Sounds());
		Host.Tap("StopSound");
		Assert.Equal("sssss", Sounds());
	}

	[Fact]
	public void AnotherNamePlaysNothing_AShortArraySkipsTheSound () {
		Scene("BOB");
		Assert.Equal("sssss", Sounds());
		// Swapping in a one-entry Audios array makes each later slot fall outside it; the test
		// expects no exception and every state still stopped.
		Object("Soundmanager").GetComponent<Soundmanager>().Audios = new[] { Object("Audios[0]").GetComponent<AudioSource>() };
		Taps("PlaybackgroundSound", "PlaybackKIMgroundSound", "PlayBoybackgroundSound", "PlayCompleteSound");
		Assert.Equal("sssss", Sounds());
	}

	[Theory]
	[InlineData(0, "playing")]
	[InlineData(1, "paused")]
	public void LevelMusicFollowsTheSavedSwitch (int music, string state) {
		PlayerPrefs.SetInt("Music", music);
		Scene("SIMI");
		Assert.Equal(state, Object("Test").GetComponent<AudioSource>().state);
	}

	[Fact]
	public void ShareOpensFeedAndTweetWithEachValueEscaped () {
		// These are static calls made without any level. Each value appears escaped as
		// WebUtility.UrlEncode escapes it, with spaces as + and & as %26.
		ShareManager.ShareOnFB("http://a.example/x y", "Me & you", "a b", "c&d");
		ShareManager.Share("Dress & go", "http://a.example", "some one");
		Assert.Contains("OpenURL http://www.facebook.com/dialog/feed?app_id=YOUR_FACEBOOK_APP_ID&link=http%3A%2F%2Fa.example%2Fx+y&name=Me+%26+you&caption=a+b&description=c%26d", Output);
		Assert.Contains("OpenURL http://twitter.com/intent/tweet?text=Dress+%26+go&url=http%3A%2F%2Fa.example&related=some+one&lang=en", Output);
	}
}
