/*
 * Swaps the clothing and face sprites of one of three characters, chosen by the string stored
 * under the PlayerPrefs key Player. Start turns on the matching PlayerChar entry, hides, moves and
 * relabels inventory buttons, and shows a top banner ad. Each On… handler reads that key again on
 * every call, advances a private counter for the stored character and switches on it to put the
 * next sprite from an inspector array onto one body part; some handlers also show or hide a
 * neighbouring part. The body part a handler drives differs by character, and several counters are
 * shared between branches. OnChangeScene and OnChangeWeather cycle the backdrop, OnComplete swaps
 * the editing UI for the finished view, and Escape or quit_On opens the quit menu.
 */
using System;
using UnityEngine;

/// <summary>
/// Most handlers follow one cycle: if the counter is at most the array length it is incremented,
/// the switch shows sprite [counter-1], and the highest case resets the counter to 0. With a
/// 4-sprite array and the counter starting at 1, successive calls show [1], [2], [3], [0], [1], so
/// the first press moves past index 0. Each array must hold at least as many sprites as the highest
/// case that reads it, or that case throws IndexOutOfRangeException when reached.
/// </summary>
public class Gamemanager : MonoBehaviour
{
	/// <summary>
	/// Shared by the KIM branch and the fallback branch of OnChangeLips. The Player string at the
	/// time of the call decides which one advances it.
	/// </summary>
	private int LipsCount = 1;

	/// <summary>
	/// Drives JOE's necklace, which OnChangeLips cycles for JOE.
	/// </summary>
	private int JoeNecklasCount = 1;
	/// <summary>
	/// One counter drives three different parts in OnChangeHairBand: JOE's eyes, KIM's spectacles
	/// and, for other players, the hair band. KIM's spectacles are also driven by SpacsCount in
	/// OnChangeSpacs, and the two counters move independently, so the sprite shown is set by
	/// whichever handler ran last.
	/// </summary>
	private int HairBandCount = 1;

	/// <summary>
	/// Advanced by OnNecklasChange, where it selects KIM's hair over 8 cases or, for other non-JOE
	/// players, the necklace over 4 cases.
	/// </summary>
	private int NecklasCount = 1;
	/// <summary>
	/// Used only in the JOE branch of OnNecklasChange, which cycles JOE's bag through 10 sprites.
	/// </summary>
	private int JoebagCount = 1;
	/// <summary>
	/// Shared by the SIMI and KIM branches of OnChangeEyes, which have 4 cases each.
	/// </summary>
	private int EyesCount = 1;
	/// <summary>
	/// JOE's hair counter, advanced in the JOE branch of OnChangeEyes over 8 sprites.
	/// </summary>
	private int joeHairCount = 1;
	/// <summary>
	/// HairCount is advanced by OnChangeHair for every character.
	/// </summary>
	private int HairCount = 1;
	/// <summary>
	/// Advanced by all three branches of OnChangeSpacs. It resets at case 10 for JOE and for other
	/// players, and at case 4 for KIM.
	/// </summary>
	private int SpacsCount = 1;
	/// <summary>
	/// Resets at case 10 for JOE, at case 8 for KIM and at case 5 for other players.
	/// </summary>
	private int ShirtCount = 1;
	/// <summary>
	/// Resets at case 10 for JOE, at case 4 for KIM and at case 3 for other players.
	/// </summary>
	private int PantCount = 1;

	/// <summary>
	/// Resets at case 10 for JOE, at case 4 for KIM and at case 6 for other players.
	/// </summary>
	private int ShoeCount = 1;
	/// <summary>
	/// OnChangeHat has no per-character branch, so this counter cycles the same 4 hat sprites
	/// whoever is selected.
	/// </summary>
	private int hatCount = 1;
	/// <summary>
	/// Bounded by the constant 8 in OnChangeScene rather than by an array length.
	/// </summary>
	private int SceneCount = 1;
	private int WeatherCount = 1;
	/// <summary>
	/// Copied from SceneCount by OnChangeScene and from WeatherCount by OnChangeWeather, so it
	/// holds the value of whichever ran last. Both copies happen before the reset to 0, so it stays
	/// within 1 to 8. OnComplete switches on it.
	/// </summary>
	private int weatherval = 1;
	/// <summary>
	/// Toggles between 1 and 0 in OnChangeBag, so the bag alternates between two sprites.
	/// </summary>
	private int BagCount = 1;

	/// <summary>
	/// Start indexes this up to 9, so it needs at least 10 entries. Every entry relabeled for KIM
	/// or JOE needs a child named icon that carries a UISprite.
	/// </summary>
	public GameObject[] AllInventryButtonsArray;
	/// <summary>
	/// Entries 0, 1 and 2 are the SIMI, KIM and JOE characters. Each matched branch of Start sets
	/// all three, so exactly one ends active.
	/// </summary>
	public GameObject[] PlayerChar;
	public GameObject Window_Weather;
	/// <summary>
	/// Activated by Update on Escape and by quit_On.
	/// </summary>
	public GameObject quit_menu;
	/// <summary>
	/// Its sprite follows the scene: OnChangeScene assigns FloorSprite[SceneCount-1].
	/// </summary>
	public GameObject floor;
	/// <summary>
	/// Shown by OnChangeHair in its fallback branch and hidden by OnChangeHat, so hair and hat
	/// replace each other for those players.
	/// </summary>
	public GameObject Hair;
	/// <summary>
	/// Besides being cycled by OnChangeHat, its local z position is reused as the z of several
	/// other parts' positions (Hair, Necklas, KIMHair, KIMEyes), and its z scale is reused for
	/// JOEEYES.
	/// </summary>
	public GameObject Hat;
	public GameObject Shirt;
	public GameObject Pant;
	public GameObject Shoes;
	public GameObject bag;
	/// <summary>
	/// Hidden by OnChangeEyes for SIMI and shown again by OnChangeSpacs in its fallback branch.
	/// </summary>
	public GameObject Spacs;
	public GameObject Eyes;
	public GameObject Necklas;
	/// <summary>
	/// Shown by OnChangeHairBand and hidden by OnChangeHair, both in their fallback branches.
	/// </summary>
	public GameObject HairBand;
	public GameObject Lips;
	/// <summary>
	/// Scene1 to Scene8 are switched as a set by OnChangeScene, which activates one and deactivates
	/// the other seven in every case.
	/// </summary>
	public GameObject Scene1;
	public GameObject Scene2;
	public GameObject Scene3;
	public GameObject Scene4;
	public GameObject Scene5;
	public GameObject Scene6;
	public GameObject Scene7;
	public GameObject Scene8;

	//BackGround Sprites

	public Sprite[] FloorSprite;
	public Sprite[] LipsSprite;
	/// <summary>
	/// Sprite counts these arrays need, from the highest case that reads each: HairBandSprite 4,
	/// NecklasSprite 4, EyesColor 4, HairSprites 8, HatSprites 4, ShirtSprites 5, PantSprites 3,
	/// ShoesSprites 6 and bagSprites 2. SpacsSprites may be shorter than 10, because its guard
	/// stops the counter at the array length.
	/// </summary>
	public Sprite[] HairBandSprite;
	public Sprite[] NecklasSprite;
	public Sprite[] EyesColor;
	public Sprite[] HairSprites;
	public Sprite[] HatSprites;
	public Sprite[] ShirtSprites;
	public Sprite[] PantSprites;
	public Sprite[] ShoesSprites;
	public Sprite[] bagSprites;
	public Sprite[] SpacsSprites;
	/// <summary>
	/// Needs at least 7 entries, since case 7 of OnChangeWeather reads index 6.
	/// </summary>
	public Sprite[] Window_WeatherSprites;

	//Weather Background Sprites
	public Sprite[] WeatherBackgroundSprites768;

	/// <summary>
	/// OnComplete turns on only Particles[0].
	/// </summary>
	public GameObject[] Particles;

	/// <summary>
	/// For KIM, hair is cycled by OnNecklasChange, not by OnChangeHair.
	/// </summary>
	public GameObject KIMHair;
	public GameObject KIMShirt;
	public GameObject KIMPant;
	public GameObject KIMShoes;
	public GameObject KIMSpacs;
	public GameObject KIMEyes;
	public GameObject KIMLips;
	/// <summary>
	/// Cycled by OnChangeHair when the player is KIM.
	/// </summary>
	public GameObject KimDupatta;

	//KIM Sprites
	public Sprite[] KIMLipsSprite;
	/// <summary>
	/// KIM sprite counts needed: KIMEyesColor 4, KIMHairSprites 8, KIMShirtSprites 8,
	/// KIMShoesSprites 4, KIMSpacsSprites 4 and KIMdupattaSprites 4. KIMPantSprites can hold up to
	/// 4, because its guard uses &lt; and stops the counter at the array length.
	/// </summary>
	public Sprite[] KIMEyesColor;
	public Sprite[] KIMHairSprites;
	public Sprite[] KIMShirtSprites;
	public Sprite[] KIMPantSprites;
	public Sprite[] KIMShoesSprites;
	public Sprite[] KIMSpacsSprites;
	public Sprite[] KIMdupattaSprites;

	/// <summary>
	/// Activated and cycled by OnChangeEyes when the player is JOE.
	/// </summary>
	public GameObject JOEHair;
	/// <summary>
	/// Only its y scale is read here, by the JOE branches of OnChangeLips and OnChangeHairBand.
	/// </summary>
	public GameObject JOEHat;
	public GameObject JOEShirt;
	public GameObject JOEPant;
	public GameObject JOEShoes;
	public GameObject JOEbag;
	/// <summary>
	/// Hidden by OnChangeHairBand and shown by OnChangeSpacs when the player is JOE.
	/// </summary>
	public GameObject JOESpacs;
	/// <summary>
	/// Cycled by OnChangeHair when the player is JOE.
	/// </summary>
	public GameObject JOELIPS;
	/// <summary>
	/// Cycled by OnChangeLips when the player is JOE.
	/// </summary>
	public GameObject JOENECKLAS;
	/// <summary>
	/// Cycled by OnChangeHairBand when the player is JOE.
	/// </summary>
	public GameObject JOEEYES;


	//joe Sprites
	public Sprite[] JOEHairSprite;
	public Sprite[] JOEHatSprite;
	/// <summary>
	/// JOE sprite counts needed: JOEHairSprite 8, JOEShirtSprite 10, JOEPantColor 10,
	/// JOEShoesSprites 10, JOEbagSprites 10, JOESpacsSprites 10, JOELipsSprite 4 and JOEeyesSprite
	/// 4.
	/// </summary>
	public Sprite[] JOEShirtSprite;
	public Sprite[] JOEPantColor;
	public Sprite[] JOEShoesSprites;
	public Sprite[] JOEbagSprites;
	public Sprite[] JOESpacsSprites;
	public Sprite[] JOELipsSprite;
	public Sprite[] JOENecklasSprite;
	public Sprite[] JOEeyesSprite;

	//End JOE
	public GameObject[] PromoObjects;

	/// <summary>
	/// Left out of Unity serialization, so it is neither saved nor shown in the inspector. Start
	/// creates it and OnComplete hides it, so OnComplete depends on Start having run.
	/// </summary>
	[NonSerialized]
	public GoogleMobileAds.Api.BannerView bannerView;

	public GameObject BackgroundScreen;
	/// <summary>
	/// Every entry is deactivated by OnComplete.
	/// </summary>
	public GameObject[] GUIObjectsToHide;
	public GameObject[] GUIObjectsToshow;
	/// <summary>
	/// OnComplete activates every entry and then deactivates indices 2 and 3, so this array needs
	/// at least 4 entries.
	/// </summary>
	public GameObject[] GUIObjects;

	/// <summary>
	/// Sets up the banner and screen rotation, then configures the character and inventory buttons
	/// once from the stored Player string. If that string is none of SIMI, KIM or JOE, no branch
	/// runs, and PlayerChar and the buttons keep their scene state.
	/// </summary>
	private void Start()
	{
		// AdSize.Banner is the standard 320x50 banner. Show is called right after LoadAd without
		// waiting for the load to finish.
		bannerView = new GoogleMobileAds.Api.BannerView("ca-app-pub-0000000000000000/0000000000",GoogleMobileAds.Api.AdSize.Banner, GoogleMobileAds.Api.AdPosition.Top);
		GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
		bannerView.LoadAd(request);
		bannerView.Show();

		// Only the two portrait flags are set here. AutoRotation lets the device turn among
		// whichever autorotate orientations are enabled, and the landscape flags keep whatever
		// value they already had.
		Screen.autorotateToPortrait = true;
		Screen.autorotateToPortraitUpsideDown = true;
		Screen.orientation = ScreenOrientation.AutoRotation;
		// The key is read up to three times here and again in every handler. A value outside the
		// three names leaves the character setup undone.
		if (PlayerPrefs.GetString ("Player") == "SIMI") {
			PlayerChar [0].SetActive (true);
			PlayerChar [1].SetActive (false);
			PlayerChar [2].SetActive (false);
			// SIMI hides buttons 1, 4 and 6 and moves button 9. The icons keep their scene
			// sprites.
			AllInventryButtonsArray [1].SetActive (false);
			AllInventryButtonsArray [6].SetActive (false);
			AllInventryButtonsArray [4].SetActive (false);
			// Button 9 gets the same local position for SIMI and KIM; JOE places it at y 55554.6.
			AllInventryButtonsArray [9].transform.localPosition = new Vector3 (-0.25f, 55555.03f, -0f);
		} else if (PlayerPrefs.GetString ("Player") == "KIM") {

			// KIM hides buttons 1, 2, 5, 6 and 7, moves buttons 3, 4, 7 and 9, and relabels the
			// icons of buttons 1, 4 and 6.
			AllInventryButtonsArray [5].SetActive (false);
			AllInventryButtonsArray [7].SetActive (false);
			AllInventryButtonsArray [2].SetActive (false);
			AllInventryButtonsArray [6].SetActive (false);
			AllInventryButtonsArray [1].SetActive (false);
			AllInventryButtonsArray [3].transform.localPosition = new Vector3 (-0.4898356f, 55554.8f, -0f);
			AllInventryButtonsArray [4].transform.localPosition = new Vector3 (-0.25f, 55554.83f, -0f);

			AllInventryButtonsArray [9].transform.localPosition = new Vector3 (-0.25f, 55555.03f, -0f);
			AllInventryButtonsArray [7].transform.localPosition = new Vector3 (-0.4898356f, 55554.36f, -0f);

			// FindChild searches only the direct children. If a button has no child named icon, it
			// returns null and the chained GetComponent call throws NullReferenceException.
			AllInventryButtonsArray [4].transform.FindChild ("icon").GetComponent<UISprite> ().spriteName = "Hizab icon";
			AllInventryButtonsArray [6].transform.FindChild ("icon").GetComponent<UISprite> ().spriteName = "top";
			AllInventryButtonsArray [1].transform.FindChild ("icon").GetComponent<UISprite> ().spriteName = "necklace";
			PlayerChar [0].SetActive (false);
			PlayerChar [1].SetActive (true);
			PlayerChar [2].SetActive (false);
		} else if (PlayerPrefs.GetString ("Player") == "JOE") {
			// For JOE, buttons 3, 5 and 6 end inactive and button 8 ends active. Buttons 2, 4, 7,
			// 8 and 9 are repositioned, and the icon sprite of every button from 0 to 8 is
			// renamed.
			PlayerChar [0].SetActive (false);
			PlayerChar [1].SetActive (false);
			PlayerChar [2].SetActive (true);
			AllInventryButtonsArray [5].SetActive (true);
			AllInventryButtonsArray [7].SetActive (true);
			AllInventryButtonsArray [0].transform.FindChild ("icon").GetComponent<UISprite> ().spriteName = "Hizab icon";
			AllInventryButtonsArray [7].transform.localPosition = new Vector3 (-0.4898356f, 55554.36f, -0f);
			AllInventryButtonsArray [8].transform.localPosition = new Vector3 (-0.4898356f, 55554.8f, -0f);
			AllInventryButtonsArray [2].transform.localPosition = new Vector3 (-0.4898356f, 55555.2f, -0f);
			AllInventryButtonsArray [9].transform.localPosition = new Vector3 (-0.25f, 55554.6f, -0f);
			AllInventryButtonsArray [7].transform.localPosition = new Vector3 (-0.25f, 55555f, -0f);
			AllInventryButtonsArray [4].transform.localPosition = new Vector3 (-0.25f, 55554.82f, -0f);
		
			AllInventryButtonsArray [8].SetActive (true);
			AllInventryButtonsArray [3].SetActive (false);
			AllInventryButtonsArray [6].SetActive (false);
			AllInventryButtonsArray [5].SetActive (false);
			AllInventryButtonsArray [2].transform.FindChild ("icon").GetComponent<UISprite> ().spriteName = "lips";
			AllInventryButtonsArray [1].transform.FindChild ("icon").GetComponent<UISprite> ().spriteName = "bag_icon";
			AllInventryButtonsArray [3].transform.FindChild ("icon").GetComponent<UISprite> ().spriteName = "hat_iconBoy";
			AllInventryButtonsArray [4].transform.FindChild ("icon").GetComponent<UISprite> ().spriteName = "bag_iconBoy";
			AllInventryButtonsArray [5].transform.FindChild ("icon").GetComponent<UISprite> ().spriteName = "pant_iconBoy";
			AllInventryButtonsArray [6].transform.FindChild ("icon").GetComponent<UISprite> ().spriteName = "shirt_iconBoy";
			AllInventryButtonsArray [7].transform.FindChild ("icon").GetComponent<UISprite> ().spriteName = "shoes_icon";
			AllInventryButtonsArray [8].transform.FindChild ("icon").GetComponent<UISprite> ().spriteName = "specs_iconBoy";
		}
	}

	/// <summary>
	/// Runs every frame. GetKeyUp is true only in the frame the key is released, so each press
	/// activates the menu once. On Android the back button reports as Escape.
	/// </summary>
	private void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape)) {

			quit_menu.SetActive(true);
		}
	}

	//Outfit Face..................Function's...........
	private void OnChangeLips()
	{
		// For JOE this cycles the necklace through JoeNecklasCount; KIM and SIMI cycle the lips
		// through LipsCount. JOENecklasSprite needs 10 entries, and the KIM and SIMI lip arrays 4
		// each.
		if (PlayerPrefs.GetString("Player") == "JOE") {
			// JOE's necklace cycles over 10 cases. Cases 1 and 2 differ only in y position, and
			// cases 4 to 10 set a position without touching the scale.
			if (JoeNecklasCount <= JOENecklasSprite.Length) {
				JoeNecklasCount++;
			}
			switch (JoeNecklasCount) {
			case 1:
				JOENECKLAS.transform.localPosition = new Vector3 (-0.76f, 1.76f, JOENECKLAS.transform.localPosition.z);
				JOENECKLAS.GetComponent<SpriteRenderer> ().sprite = JOENecklasSprite [0];
				break;
			case 2:
				JOENECKLAS.transform.localPosition = new Vector3 (-0.76f, 2.18f, JOENECKLAS.transform.localPosition.z);
				JOENECKLAS.GetComponent<SpriteRenderer> ().sprite = JOENecklasSprite [1];
				break;
			case 3:
				// Only this case sets a scale, taking y from JOEHat. Its x of 1.057544 therefore
				// stays on the necklace for every later sprite, including the next cycle's cases 1
				// and 2, and the position stays as case 2 left it.
				JOENECKLAS.transform.localScale = new Vector3 (1.057544f, JOEHat.transform.localScale.y, JOENECKLAS.transform.localScale.z);
				JOENECKLAS.GetComponent<SpriteRenderer> ().sprite = JOENecklasSprite [2];
				break;
			case 4:
				JOENECKLAS.transform.localPosition = new Vector3 (-0.77f, 2.19f, JOENECKLAS.transform.localPosition.z);
				JOENECKLAS.GetComponent<SpriteRenderer> ().sprite = JOENecklasSprite [3];
				break;
			case 5:
				JOENECKLAS.transform.localPosition = new Vector3 (-0.76f, 1.92f, JOENECKLAS.transform.localPosition.z);
				JOENECKLAS.GetComponent<SpriteRenderer> ().sprite = JOENecklasSprite [4];
				break;
			case 6:
				JOENECKLAS.transform.localPosition = new Vector3 (-0.76f, 1.92f, JOENECKLAS.transform.localPosition.z);
				JOENECKLAS.GetComponent<SpriteRenderer> ().sprite = JOENecklasSprite [5];
				break;
			case 7:
				JOENECKLAS.transform.localPosition = new Vector3 (-0.76f, 1.92f, JOENECKLAS.transform.localPosition.z);
				JOENECKLAS.GetComponent<SpriteRenderer> ().sprite = JOENecklasSprite [6];	
				break;
			case 8:
				JOENECKLAS.transform.localPosition = new Vector3 (-0.76f, 1.92f, JOENECKLAS.transform.localPosition.z);
				JOENECKLAS.GetComponent<SpriteRenderer> ().sprite = JOENecklasSprite [7];
				break;
			case 9:
				JOENECKLAS.transform.localPosition = new Vector3 (-0.76f, 1.92f, JOENECKLAS.transform.localPosition.z);
				JOENECKLAS.GetComponent<SpriteRenderer> ().sprite = JOENecklasSprite [8];
				break;
			case 10:
				JoeNecklasCount = 0;
				JOENECKLAS.transform.localPosition = new Vector3 (-0.76f, 1.92f, JOENECKLAS.transform.localPosition.z);
				JOENECKLAS.GetComponent<SpriteRenderer> ().sprite = JOENecklasSprite [9];
				break;
			default:
				JOENECKLAS.transform.localPosition = new Vector3 (0.0f, 2.703712f, JOENECKLAS.transform.localPosition.z);
				JOENECKLAS.GetComponent<SpriteRenderer> ().sprite = JOENecklasSprite [0];
				break;
			}
		} else if (PlayerPrefs.GetString ("Player") == "KIM") {
			if (LipsCount <= KIMLipsSprite.Length) {
				LipsCount++;
			}
			switch (LipsCount) {
			case 1:
				KIMLips.transform.localPosition = new Vector3 (-0.0676325f, 3.285985f, KIMLips.transform.localPosition.z);
				KIMLips.GetComponent<SpriteRenderer> ().sprite = KIMLipsSprite [0];
				break;
			case 2:
				KIMLips.transform.localPosition = new Vector3 (-0.0676325f, 3.285985f, KIMLips.transform.localPosition.z);
				KIMLips.GetComponent<SpriteRenderer> ().sprite = KIMLipsSprite [1];
				break;
			case 3:
				KIMLips.transform.localPosition = new Vector3 (-0.0676325f, 3.285985f, KIMLips.transform.localPosition.z);
				KIMLips.GetComponent<SpriteRenderer> ().sprite = KIMLipsSprite [2];
				break;
			case 4:
				LipsCount = 0;
				KIMLips.GetComponent<SpriteRenderer> ().sprite = KIMLipsSprite [3];
				break;
			default:
				KIMLips.GetComponent<SpriteRenderer> ().sprite = KIMLipsSprite [0];
				break;
			}
		}
		else {
			if (LipsCount <= LipsSprite.Length) {
				LipsCount++;
			}
			switch (LipsCount) {
			case 1:
				// Only case 1 sets a position for these lips; cases 2 to 4 keep it.
				Lips.transform.localPosition = new Vector3 (0.04f, 0.8f, Lips.transform.localPosition.z);
				Lips.GetComponent<SpriteRenderer> ().sprite = LipsSprite [0];
				break;
			case 2:
				Lips.GetComponent<SpriteRenderer> ().sprite = LipsSprite [1];
				break;
			case 3:
				Lips.GetComponent<SpriteRenderer> ().sprite = LipsSprite [2];
				break;
			case 4:
				LipsCount = 0;
				Lips.GetComponent<SpriteRenderer> ().sprite = LipsSprite [3];
				break;
			default:
				Lips.GetComponent<SpriteRenderer> ().sprite = LipsSprite [0];
				break;
			}
		}
	}

	/// <summary>
	/// For JOE this cycles the eyes and hides JOESpacs. For KIM it cycles KIMSpacs. For any other
	/// player it shows and cycles HairBand. Every branch has 4 cases and uses HairBandCount.
	/// </summary>
	private void OnChangeHairBand()
	{
		if (PlayerPrefs.GetString("Player") == "JOE") {
			// The spectacles stay hidden until OnChangeSpacs reactivates JOESpacs.
			JOESpacs.SetActive(false);
			if (HairBandCount <= JOEeyesSprite.Length) {
				HairBandCount++;
			}
			switch (HairBandCount) {
			case 1:
				JOEEYES.GetComponent<SpriteRenderer> ().sprite = JOEeyesSprite [0];
				break;
			case 2:
				// Cases 2 and 3 set the x scale, taking y from JOEHat and z from Hat. Cases 1 and
				// 4 leave the scale alone, so after the first cycle cases 4 and 1 keep case 3's x
				// of 1.057544.
				JOEEYES.transform.localScale = new Vector3 (1.02f, JOEHat.transform.localScale.y, Hat.transform.localScale.z);
				JOEEYES.GetComponent<SpriteRenderer> ().sprite = JOEeyesSprite [1];
				break;
			case 3:
				JOEEYES.transform.localScale = new Vector3 (1.057544f, JOEHat.transform.localScale.y, Hat.transform.localScale.z);
				JOEEYES.GetComponent<SpriteRenderer> ().sprite = JOEeyesSprite [2];
				break;
			case 4:
				HairBandCount = 0;
				JOEEYES.GetComponent<SpriteRenderer> ().sprite = JOEeyesSprite [3];
				break;
			default:
				JOEEYES.GetComponent<SpriteRenderer> ().sprite = JOEeyesSprite [0];
				break;
			}
		}
		else if (PlayerPrefs.GetString("Player") == "KIM") {
			// This branch and the KIM branch of OnChangeSpacs write the same renderer from
			// separate counters.
			if (HairBandCount <= KIMSpacsSprites.Length) {
				HairBandCount++;
			}
			switch (HairBandCount) {
			case 1:
				KIMSpacs.GetComponent<SpriteRenderer> ().sprite = KIMSpacsSprites [0];
				break;
			case 2:
				KIMSpacs.GetComponent<SpriteRenderer> ().sprite = KIMSpacsSprites [1];
				break;
			case 3:
				KIMSpacs.GetComponent<SpriteRenderer> ().sprite = KIMSpacsSprites [2];
				break;
			case 4:
				HairBandCount = 0;
				KIMSpacs.GetComponent<SpriteRenderer> ().sprite = KIMSpacsSprites [3];
				break;
			default:
				KIMSpacs.GetComponent<SpriteRenderer> ().sprite = KIMSpacsSprites [0];
				break;
			}
		}
		else {
			// Pairs with OnChangeHair, which hides the band when hair is chosen.
			HairBand.SetActive(true);
			if (HairBandCount <= HairBandSprite.Length) {
				HairBandCount++;
			}
			// Logs the counter after the increment, so a logged 2 means sprite index 1 is about to
			// be shown.
			Debug.Log("hairband" + HairBandCount);
			switch (HairBandCount) {
			case 1:
				HairBand.GetComponent<SpriteRenderer> ().sprite = HairBandSprite [0];
				break;
			case 2:
				HairBand.GetComponent<SpriteRenderer> ().sprite = HairBandSprite [1];
				break;
			case 3:
				HairBand.GetComponent<SpriteRenderer> ().sprite = HairBandSprite [2];
				break;
			case 4:
				HairBandCount = 0;
				HairBand.GetComponent<SpriteRenderer> ().sprite = HairBandSprite [3];
				break;
			default:
				HairBand.GetComponent<SpriteRenderer> ().sprite = HairBandSprite [0];
				break;
			}
		}
	}

	/// <summary>
	/// Drives JOE's bag over 10 cases with JoebagCount. For KIM it drives the hair over 8 cases,
	/// and for other players the necklace over 4 cases, both with NecklasCount.
	/// </summary>
	private void OnNecklasChange()
	{
		if (PlayerPrefs.GetString("Player") == "JOE") {
			if (JoebagCount <= JOEbagSprites.Length) {
				JoebagCount++;
			}
			switch (JoebagCount) {
			case 1:
				JOEbag.GetComponent<SpriteRenderer> ().sprite = JOEbagSprites [0];
				break;
			case 2:
				JOEbag.GetComponent<SpriteRenderer> ().sprite = JOEbagSprites [1];
				break;
			case 3:
				JOEbag.GetComponent<SpriteRenderer> ().sprite = JOEbagSprites [2];
				break;
			case 4:
				JOEbag.GetComponent<SpriteRenderer> ().sprite = JOEbagSprites [3];
				break;
			case 5:
				JOEbag.GetComponent<SpriteRenderer> ().sprite = JOEbagSprites [4];
				break;
			case 6:
				JOEbag.GetComponent<SpriteRenderer> ().sprite = JOEbagSprites [5];
				break;
			case 7:
				JOEbag.GetComponent<SpriteRenderer> ().sprite = JOEbagSprites [6];
				break;
			case 8:
				JOEbag.GetComponent<SpriteRenderer> ().sprite = JOEbagSprites [7];
				break;
			case 9:
				JOEbag.GetComponent<SpriteRenderer> ().sprite = JOEbagSprites [8];
				break;
			case 10:
				JOEbag.GetComponent<SpriteRenderer> ().sprite = JOEbagSprites [9];
				JoebagCount = 0;
				break;
			default:
				JOEbag.GetComponent<SpriteRenderer> ().sprite = JOEbagSprites [0];
				break;
			}
		} else if (PlayerPrefs.GetString ("Player") == "KIM") {
			if (NecklasCount <= KIMHairSprites.Length) {
				NecklasCount++;
			}
			switch (NecklasCount) {
			case 1:
				// Every KIM case puts the hair at the same x and y, with z copied from Hat.
				KIMHair.transform.localPosition = new Vector3 (-0.0084198f, -0.1420454f, Hat.transform.localPosition.z);
				KIMHair.GetComponent<SpriteRenderer> ().sprite = KIMHairSprites [0];
				break;
			case 2:
				KIMHair.transform.localPosition = new Vector3 (-0.0084198f, -0.1420454f, Hat.transform.localPosition.z);
				KIMHair.GetComponent<SpriteRenderer> ().sprite = KIMHairSprites [1];
				break;
			case 3:
				KIMHair.transform.localPosition = new Vector3 (-0.0084198f, -0.1420454f, Hat.transform.localPosition.z);
				KIMHair.GetComponent<SpriteRenderer> ().sprite = KIMHairSprites [2];
				break;
			case 4:
				KIMHair.transform.localPosition = new Vector3 (-0.0084198f, -0.1420454f, Hat.transform.localPosition.z);
				KIMHair.GetComponent<SpriteRenderer> ().sprite = KIMHairSprites [3];
				break;
			case 5:
				KIMHair.transform.localPosition = new Vector3 (-0.0084198f, -0.1420454f, Hat.transform.localPosition.z);
				KIMHair.GetComponent<SpriteRenderer> ().sprite = KIMHairSprites [4];
				break;
			case 6:
				KIMHair.transform.localPosition = new Vector3 (-0.0084198f, -0.1420454f, Hat.transform.localPosition.z);
				KIMHair.GetComponent<SpriteRenderer> ().sprite = KIMHairSprites [5];
				break;
			case 7:
				KIMHair.transform.localPosition = new Vector3 (-0.0084198f, -0.1420454f, Hat.transform.localPosition.z);
				KIMHair.GetComponent<SpriteRenderer> ().sprite = KIMHairSprites [6];
				break;
			case 8:
				NecklasCount = 0;
				KIMHair.transform.localPosition = new Vector3 (-0.0084198f, -0.1420454f, Hat.transform.localPosition.z);
				KIMHair.GetComponent<SpriteRenderer> ().sprite = KIMHairSprites [7];
				break;
			default:
				KIMHair.transform.localPosition = new Vector3 (-0.0084198f, -0.1420454f, Hat.transform.localPosition.z);
				KIMHair.GetComponent<SpriteRenderer> ().sprite = KIMHairSprites [7];
				break;
			}
		} else {
			if (NecklasCount <= NecklasSprite.Length) {
				NecklasCount++;
			}
			switch (NecklasCount) {
			case 1:
				Necklas.GetComponent<SpriteRenderer>().sprite = NecklasSprite[0];
				break;
			case 2:
				// Case 2 sets a position and a scale, and case 4 sets another position. Cases 1
				// and 3 change only the sprite, so they inherit the last transform: case 3 shows
				// sprite 2 at (-0.1, 2.79) with scale 1.007229, and the next case 1 sits at
				// (-0.06, 2.78).
				Necklas.transform.localPosition = new Vector3(-0.1f, 2.79f, Hat.transform.localPosition.z);
				Necklas.transform.localScale = new Vector3(1.007229f, 1.007229f, 1.007229f);
				Necklas.GetComponent<SpriteRenderer>().sprite = NecklasSprite[1];
				break;
			case 3:
				Necklas.GetComponent<SpriteRenderer>().sprite = NecklasSprite[2];
				break;
			case 4:
				NecklasCount = 0;
				Necklas.transform.localPosition = new Vector3(-0.06f, 2.78f, Hat.transform.localPosition.z);
				Necklas.GetComponent<SpriteRenderer>().sprite = NecklasSprite[3];
				break;
			default:
				Necklas.GetComponent<SpriteRenderer>().sprite = NecklasSprite[0];
				break;
			}
		}
	}

	/// <summary>
	/// Cycles SIMI's eyes, KIM's eyes or JOE's hair. This handler has no fallback branch, so a
	/// Player value outside the three names changes nothing.
	/// </summary>
	private void OnChangeEyes()
	{
		if (PlayerPrefs.GetString("Player") == "SIMI") {
			// Choosing an eye colour hides SIMI's spectacles until OnChangeSpacs shows them again.
			Spacs.SetActive(false);
			if (EyesCount <= EyesColor.Length) {
				EyesCount++;
			}
			switch (EyesCount) {
			case 1:
				Eyes.GetComponent<SpriteRenderer> ().sprite = EyesColor [0];
				break;
			case 2:
				Eyes.GetComponent<SpriteRenderer> ().sprite = EyesColor [1];
				break;
			case 3:
				Eyes.GetComponent<SpriteRenderer> ().sprite = EyesColor [2];
				break;
			case 4:
				EyesCount = 0;
				Eyes.GetComponent<SpriteRenderer> ().sprite = EyesColor [3];
				break;
			default:
				Eyes.GetComponent<SpriteRenderer> ().sprite = EyesColor [0];
				break;
			}
		} else if (PlayerPrefs.GetString ("Player") == "KIM") {
			if (EyesCount <= KIMEyesColor.Length) {
				EyesCount++;
			}
			switch (EyesCount) {
			case 1:
								// All KIM cases use the same eye position, with z copied from Hat.
								KIMEyes.transform.localPosition = new Vector3 (-0.0297279f, 3.631629f, Hat.transform.localPosition.z);
				KIMEyes.GetComponent<SpriteRenderer> ().sprite = KIMEyesColor [0];
				break;
			case 2:
				KIMEyes.transform.localPosition = new Vector3 (-0.0297279f, 3.631629f, Hat.transform.localPosition.z);
				KIMEyes.GetComponent<SpriteRenderer> ().sprite = KIMEyesColor [1];
				break;
			case 3:
				KIMEyes.transform.localPosition = new Vector3 (-0.0297279f, 3.631629f, Hat.transform.localPosition.z);
				KIMEyes.GetComponent<SpriteRenderer> ().sprite = KIMEyesColor [2];
				break;
			case 4:
				EyesCount = 0;
				KIMEyes.transform.localPosition = new Vector3 (-0.0297279f, 3.631629f, Hat.transform.localPosition.z);
				KIMEyes.GetComponent<SpriteRenderer> ().sprite = KIMEyesColor [3];
				break;
			default:
				KIMEyes.transform.localPosition = new Vector3 (-0.0297279f, 3.631629f, Hat.transform.localPosition.z);
				KIMEyes.GetComponent<SpriteRenderer> ().sprite = KIMEyesColor [0];
				break;
			}
		}
		else if (PlayerPrefs.GetString("Player") == "JOE") {
		
				// JOE's hair is activated on every call and placed at the same offset for every
				// sprite, keeping its own z.
				JOEHair.SetActive (true);
				if (joeHairCount <= JOEHairSprite.Length) {
					joeHairCount++;
				}
				switch (joeHairCount) {
				case 1:
					JOEHair.transform.localPosition = new Vector3 (-0.0099139f, 0.00999999f, JOEHair.transform.localPosition.z);
					JOEHair.GetComponent<SpriteRenderer> ().sprite = JOEHairSprite [0];
					break;
				case 2:
					JOEHair.transform.localPosition = new Vector3 (-0.0099139f, 0.00999999f, JOEHair.transform.localPosition.z);
					JOEHair.GetComponent<SpriteRenderer> ().sprite = JOEHairSprite [1];
					break;
				case 3:
					JOEHair.transform.localPosition = new Vector3 (-0.0099139f, 0.00999999f, JOEHair.transform.localPosition.z);
					JOEHair.GetComponent<SpriteRenderer> ().sprite = JOEHairSprite [2];
					break;
				case 4:
					JOEHair.transform.localPosition = new Vector3 (-0.0099139f, 0.00999999f, JOEHair.transform.localPosition.z);
					JOEHair.GetComponent<SpriteRenderer> ().sprite = JOEHairSprite [3];
					break;
				case 5:
					JOEHair.transform.localPosition = new Vector3 (-0.0099139f, 0.00999999f, JOEHair.transform.localPosition.z);
					JOEHair.GetComponent<SpriteRenderer> ().sprite = JOEHairSprite [4];
					break;
				case 6:
					JOEHair.transform.localPosition = new Vector3 (-0.0099139f, 0.00999999f, JOEHair.transform.localPosition.z);
					JOEHair.GetComponent<SpriteRenderer> ().sprite = JOEHairSprite [5];
					break;
				case 7:
					JOEHair.transform.localPosition = new Vector3 (-0.0099139f, 0.00999999f, JOEHair.transform.localPosition.z);
					JOEHair.GetComponent<SpriteRenderer> ().sprite = JOEHairSprite [6];
					break;
				case 8:
					joeHairCount = 0;
					JOEHair.transform.localPosition = new Vector3 (-0.0099139f, 0.00999999f, JOEHair.transform.localPosition.z);
					JOEHair.GetComponent<SpriteRenderer> ().sprite = JOEHairSprite [7];
					break;
				default:
					JOEHair.transform.localPosition = new Vector3 (-0.0099139f, 0.00999999f, JOEHair.transform.localPosition.z);
					JOEHair.GetComponent<SpriteRenderer> ().sprite = JOEHairSprite [0];
					break;
				}
			}
		}
	/// <summary>
	/// Cycles JOE's lips over 4 cases, KimDupatta for KIM over 4 cases, and other players' hair
	/// over 8 cases, all through HairCount.
	/// </summary>
	private void OnChangeHair()
	{
		if (PlayerPrefs.GetString("Player") == "JOE") {
			if (HairCount <= JOELipsSprite.Length) {
				HairCount++;
			}
			switch (HairCount) {
			case 1:
				JOELIPS.GetComponent<SpriteRenderer> ().sprite = JOELipsSprite[0];
				break;
			case 2:
				JOELIPS.GetComponent<SpriteRenderer>().sprite = JOELipsSprite[1];
				break;
			case 3:
				JOELIPS.GetComponent<SpriteRenderer> ().sprite = JOELipsSprite [2];
				break;
			case 4:
				HairCount = 0;
				JOELIPS.GetComponent<SpriteRenderer> ().sprite = JOELipsSprite [3];
				break;
			default:
				JOELIPS.GetComponent<SpriteRenderer>().sprite = HairSprites[0];
				break;
			}
		}
		else if (PlayerPrefs.GetString("Player") == "KIM") {
				if (HairCount <= KIMShoesSprites.Length) {
					HairCount++;
				}
			switch (HairCount) {
			case 1:
				KimDupatta.transform.localPosition = new Vector3 (-1.24f, 0.55f, KimDupatta.transform.localPosition.z);
								KimDupatta.GetComponent<SpriteRenderer> ().sprite = KIMdupattaSprites[0];
				break;
			case 2:
								KimDupatta.transform.localPosition = new Vector3 (-1.24f, 0.55f, KimDupatta.transform.localPosition.z);
								KimDupatta.GetComponent<SpriteRenderer>().sprite = KIMdupattaSprites[1];
				break;
			case 3:
								KimDupatta.transform.localPosition = new Vector3 (-1.24f, 0.55f, KimDupatta.transform.localPosition.z);
								KimDupatta.GetComponent<SpriteRenderer> ().sprite = KIMdupattaSprites[2];
				break;
			case 4:
				HairCount = 0;
								// Case 4 moves KimDupatta to (-1.3, 0.67), and cases 1 to 3 put it
								// back at (-1.24, 0.55), so the offset follows the sprite.
								KimDupatta.transform.localPosition = new Vector3 (-1.3f, .67f, KimDupatta.transform.localPosition.z);
								KimDupatta.GetComponent<SpriteRenderer>().sprite = KIMdupattaSprites[3];
				break;
			default:
								KimDupatta.GetComponent<SpriteRenderer>().sprite = KIMdupattaSprites[0];
				break;
			}
		}
		else {
			// Showing hair hides the hair band. OnChangeHat hides Hair again when a hat is chosen.
			HairBand.SetActive(false);
			Hair.SetActive(true);
			if (HairCount <= HairSprites.Length) {
				HairCount++;
			}
			switch (HairCount) {
			case 1:
				Hair.transform.localPosition = new Vector3(0.7770156f, -0.049696f, Hat.transform.localPosition.z);
				Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[0];
				break;
			case 2:
				Hair.transform.localPosition = new Vector3(0.7770156f, -0.049696f, Hat.transform.localPosition.z);
				Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[1];
				break;
			case 3:
				Hair.transform.localPosition = new Vector3(0.7770156f, -0.04969606f, Hat.transform.localPosition.z);
				Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[2];
				break;
			case 4:
				Hair.transform.localPosition = new Vector3(0.7770156f, -0.049696f, Hat.transform.localPosition.z);
				Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[3];
				break;
			case 5:
				// Cases 5 and 6 use the offset (0.5898785, -0.0316247). Every other numbered case
				// uses (0.7770156, about -0.0497).
				Hair.transform.localPosition = new Vector3(0.5898785f, -0.0316247f, Hat.transform.localPosition.z);
				Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[4];
				break;
			case 6:
				Hair.transform.localPosition = new Vector3(0.5898785f, -0.0316247f, Hat.transform.localPosition.z);
				Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[5];
				break;
			case 7:
				Hair.transform.localPosition = new Vector3(0.7770156f, -0.049696f, Hat.transform.localPosition.z);
				Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[6];
				break;
			case 8:
				HairCount = 0;
				Hair.transform.localPosition = new Vector3(0.7770156f, -0.049696f, Hat.transform.localPosition.z);
				Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[7];
				break;
			default:
				Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[0];
				break;
			}
		}
	}

	/// <summary>
	/// Shows and cycles the spectacles for each character through SpacsCount: 10 cases for JOE, 4
	/// for KIM and 10 for other players.
	/// </summary>
	private void OnChangeSpacs()
	{
		if (PlayerPrefs.GetString("Player") == "JOE") {
			// Reactivates the spectacles that OnChangeHairBand hid for JOE.
			JOESpacs.SetActive(true);
			if (SpacsCount <= JOESpacsSprites.Length) {
				SpacsCount++;
			}
			switch (SpacsCount) {
			case 1:
				JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[0];
				break;
			case 2:
				JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[1];
				break;
			case 3:
				JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[2];
				break;
			case 4:
				JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[3];
				break;
			case 5:
				JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[4];
				break;
			case 6:
				JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[5];
				break;
			case 7:
				JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[6];
				break;
			case 8:
				JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[7];
				break;
			case 9:
				JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[8];
				break;
			case 10:
				JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[9];
				SpacsCount = 0;
				break;
			default:
				JOESpacs.GetComponent<SpriteRenderer>().sprite =JOESpacsSprites[0];
				break;
			}
		}
		else if (PlayerPrefs.GetString("Player") == "KIM") {
				// Activating KIMSpacs here matters because OnChangeHairBand changes its sprite
				// without activating it.
				KIMSpacs.SetActive(true);
				if (SpacsCount <= KIMSpacsSprites.Length) {
					SpacsCount++;
				}
				switch (SpacsCount) {
				case 1:
					KIMSpacs.GetComponent<SpriteRenderer> ().sprite = KIMSpacsSprites [0];
					break;
				case 2:
					KIMSpacs.GetComponent<SpriteRenderer> ().sprite = KIMSpacsSprites [1];
					break;
				case 3:
					KIMSpacs.GetComponent<SpriteRenderer> ().sprite = KIMSpacsSprites [2];
					break;
				case 4:
					SpacsCount = 0;
					KIMSpacs.GetComponent<SpriteRenderer> ().sprite = KIMSpacsSprites [3];
					break;
				default:
					KIMSpacs.GetComponent<SpriteRenderer> ().sprite = KIMSpacsSprites [0];
					break;
				}			
		}
		else {
			Spacs.SetActive(true);
			// This guard stops at Length rather than Length+1. With fewer than 10 sprites the
			// counter rises to the array length and stays there, so the last sprite repeats: with
			// 6 sprites it settles at 6 and shows index 5 on every call. With 10 sprites, case 10
			// is reached and resets the counter.
			if (SpacsCount <= SpacsSprites.Length-1) {
				SpacsCount++;
			}
			
			switch (SpacsCount) {
			case 1:
				Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[0];
				break;
			case 2:
				Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[1];
				break;
			case 3:
				Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[2];
				break;
			case 4:
				Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[3];
				break;
			case 5:
				Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[4];
				break;
			case 6:
				Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[5];
				break;
			case 7:
				Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[6];
				break;
			case 8:
				Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[7];
				break;
			case 9:
				Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[8];
				break;
			case 10:
				SpacsCount = 0;
				Spacs.GetComponent<SpriteRenderer>().sprite =SpacsSprites[9];
				break;
			case 11:
				Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[10];
				break;
			default:
				Spacs.GetComponent<SpriteRenderer>().sprite =SpacsSprites[0];
				break;
			}
		}
	}

	/// <summary>
	/// Cycles JOE's shirt over 10 cases, KIM's over 8 and other players' over 5, all through
	/// ShirtCount.
	/// </summary>
	private void OnChangeShirt()
	{

		if (PlayerPrefs.GetString("Player") == "JOE") {
			if (ShirtCount <= JOEShirtSprite.Length) {
				ShirtCount++;
			}
			switch (ShirtCount) {
			case 1:
				// JOE's shirt has z fixed at 0. Only cases 2 and 3 set a scale, and only cases 1
				// to 3 set a position, so cases 4 to 10 and the next case 1 keep case 3's scale of
				// 1.182171 on x and z.
				JOEShirt.transform.localPosition = new Vector3 (-0.55f, 1.32f, 0);
				JOEShirt.GetComponent<SpriteRenderer> ().sprite = JOEShirtSprite [0];
				break;
			case 2:
				JOEShirt.transform.localPosition = new Vector3 (-0.62f, 1.43f, 0);
				JOEShirt.transform.localScale = new Vector3 (1.014706f, 1f, 1.018204f);
				JOEShirt.GetComponent<SpriteRenderer> ().sprite = JOEShirtSprite [1];
				break;
			case 3:
				JOEShirt.transform.localPosition = new Vector3 (-0.67f, 1.43f, 0);
				JOEShirt.transform.localScale = new Vector3 (1.182171f, 1f, 1.182171f);
				JOEShirt.GetComponent<SpriteRenderer> ().sprite = JOEShirtSprite [2];
				break;
			case 4:

				JOEShirt.GetComponent<SpriteRenderer> ().sprite = JOEShirtSprite [3];
				break;
			case 5:

				JOEShirt.GetComponent<SpriteRenderer> ().sprite = JOEShirtSprite [4];
				break;
			case 6:

				JOEShirt.GetComponent<SpriteRenderer> ().sprite = JOEShirtSprite [5];
				break;
			case 7:

				JOEShirt.GetComponent<SpriteRenderer> ().sprite = JOEShirtSprite [6];
				break;
			case 8:

				JOEShirt.GetComponent<SpriteRenderer> ().sprite = JOEShirtSprite [7];
				break;
			case 9:

				JOEShirt.GetComponent<SpriteRenderer> ().sprite = JOEShirtSprite [8];
				break;
			case 10:
				ShirtCount = 0;
				JOEShirt.GetComponent<SpriteRenderer> ().sprite = JOEShirtSprite [9];
				break;
			default:
				JOEShirt.GetComponent<SpriteRenderer> ().sprite =  JOEShirtSprite [0];
				break;
			}
		}
		else if (PlayerPrefs.GetString("Player") == "KIM") {
			if (ShirtCount <= KIMShirtSprites.Length) {
				ShirtCount++;
			}
			switch (ShirtCount) {
			case 1:

				KIMShirt.GetComponent<SpriteRenderer> ().sprite = KIMShirtSprites [0];
				KIMShirt.transform.localPosition = new Vector3 (0.36f, 1.43f, KIMShirt.transform.localPosition.z);
				break;
			case 2:
				KIMShirt.transform.localPosition = new Vector3 (0.34f, 1.42f, KIMShirt.transform.localPosition.z);
				KIMShirt.GetComponent<SpriteRenderer> ().sprite = KIMShirtSprites [1];
				break;
			case 3:
				KIMShirt.transform.localPosition = new Vector3 (0.37f, 1.46f, KIMShirt.transform.localPosition.z);
				KIMShirt.GetComponent<SpriteRenderer> ().sprite = KIMShirtSprites [2];
				break;
			case 4:
				// Case 4 places KIM's top higher and further left than the other cases: (-0.09,
				// 1.96) against about (0.36, 1.44).
				KIMShirt.transform.localPosition = new Vector3 (-0.09f, 1.96f, KIMShirt.transform.localPosition.z);
				KIMShirt.GetComponent<SpriteRenderer> ().sprite = KIMShirtSprites [3];
				break;
			case 5:
				KIMShirt.transform.localPosition = new Vector3 (0.37f, 1.46f, KIMShirt.transform.localPosition.z);
				KIMShirt.GetComponent<SpriteRenderer> ().sprite = KIMShirtSprites [4];
				break;
			case 6 :
				KIMShirt.transform.localPosition = new Vector3 (0.37f, 1.46f, KIMShirt.transform.localPosition.z);
				KIMShirt.GetComponent<SpriteRenderer> ().sprite = KIMShirtSprites [5];
				break;
			case 7:
				KIMShirt.transform.localPosition = new Vector3 (0.37f, 1.46f, KIMShirt.transform.localPosition.z);
				KIMShirt.GetComponent<SpriteRenderer> ().sprite = KIMShirtSprites [6];
				break;
			case 8:
				KIMShirt.transform.localPosition = new Vector3 (0.37f, 1.46f, KIMShirt.transform.localPosition.z);
				ShirtCount = 0;
				KIMShirt.GetComponent<SpriteRenderer> ().sprite = KIMShirtSprites [7];
				break;
			default:
				KIMShirt.GetComponent<SpriteRenderer> ().sprite = KIMShirtSprites [0];
				break;
			}
			
		}
		else {
			if (ShirtCount <= ShirtSprites.Length) {
				ShirtCount++;
			}
			switch (ShirtCount) {
			case 1:
				// Every numbered case sets both scale and position, keeping only z. Case 5
				// stretches y to 1.173177 and drops the shirt to y -1.25.
				Shirt.transform.localScale = new Vector3 (1.027975f, 1.027975f, Shirt.transform.localScale.z);
				Shirt.transform.localPosition = new Vector3 (0.11f, -0.79f, Shirt.transform.localPosition.z);
				Shirt.GetComponent<SpriteRenderer> ().sprite = ShirtSprites [0];
				break;
			case 2:
				Shirt.transform.localScale = new Vector3 (1.027975f, 1.027975f, Shirt.transform.localScale.z);
				Shirt.transform.localPosition = new Vector3 (0.06f, -0.79f, Shirt.transform.localPosition.z);
				Shirt.GetComponent<SpriteRenderer> ().sprite = ShirtSprites [1];
				break;
			case 3:
				Shirt.transform.localScale = new Vector3 (1.0279f, 1.027975f, Shirt.transform.localScale.z);
				Shirt.transform.localPosition = new Vector3 (0.08f, -0.79f, Shirt.transform.localPosition.z);
				Shirt.GetComponent<SpriteRenderer> ().sprite = ShirtSprites [2];
				break;
			case 4:
				Shirt.transform.localScale = new Vector3 (1.02f, 1.02f, Shirt.transform.localScale.z);
				Shirt.transform.localPosition = new Vector3 (0.0f, -0.87f, Shirt.transform.localPosition.z);
				Shirt.GetComponent<SpriteRenderer> ().sprite = ShirtSprites [3];
				break;
			case 5:
				ShirtCount = 0;
				Shirt.transform.localScale = new Vector3 (1.027975f, 1.173177f, Shirt.transform.localScale.z);
				Shirt.transform.localPosition = new Vector3 (0.0f, -1.25f, Shirt.transform.localPosition.z);
				Shirt.GetComponent<SpriteRenderer> ().sprite = ShirtSprites [4];
				break;
			default:
				Shirt.GetComponent<SpriteRenderer> ().sprite = ShirtSprites [0];
				break;
			}
		}
	}

	/// <summary>
	/// Cycles JOE's trousers over 10 cases, KIM's over 4 and other players' over 3, all through
	/// PantCount.
	/// </summary>
	private void OnChangePant()
	{
		if (PlayerPrefs.GetString("Player") == "JOE") {
			if (PantCount <= JOEPantColor.Length) {
				PantCount++;
			}
			switch (PantCount) {
			case 1:

				// Every JOE case uses scale 1.1 and a fixed z of 1.026493. Only case 1 uses x
				// -0.65; the others use -0.68.
				JOEPant.transform.localPosition = new Vector3 (-0.65f,-1.4f,1.026493f);
				JOEPant.transform.localScale = new Vector3 (1.1f,1.1f,1.1f);
				JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[0];
			
				break;
			case 2:

				JOEPant.transform.localPosition = new Vector3 (-0.68f,-1.4f,1.026493f);
				JOEPant.transform.localScale = new Vector3 (1.1f,1.1f,1.1f);
				JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[1];
				break;
			case 3:

				JOEPant.transform.localPosition = new Vector3 (-0.68f,-1.4f,1.026493f);
				JOEPant.transform.localScale = new Vector3 (1.1f,1.1f,1.1f);
				JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[2];
				break;
			case 4:

				JOEPant.transform.localPosition = new Vector3 (-0.68f,-1.4f,1.026493f);
				JOEPant.transform.localScale = new Vector3 (1.1f,1.1f,1.1f);
				JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[3];
				break;
			case 5:

				JOEPant.transform.localPosition = new Vector3 (-0.68f,-1.4f,1.026493f);
				JOEPant.transform.localScale = new Vector3 (1.1f,1.1f,1.1f);
				JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[4];
				break;
			case 6:
				JOEPant.transform.localPosition = new Vector3 (-0.68f,-1.4f,1.026493f);
				JOEPant.transform.localScale = new Vector3 (1.1f,1.1f,1.1f);
				JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[5];
				break;
			case 7:
				JOEPant.transform.localPosition = new Vector3 (-0.68f,-1.4f,1.026493f);
				JOEPant.transform.localScale = new Vector3 (1.1f,1.1f,1.1f);
				JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[6];
				break;
			case 8:
				JOEPant.transform.localPosition = new Vector3 (-0.68f,-1.4f,1.026493f);
				JOEPant.transform.localScale = new Vector3 (1.1f,1.1f,1.1f);
				JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[7];
				break;
			case 9:
				JOEPant.transform.localPosition = new Vector3 (-0.68f,-1.4f,1.026493f);
				JOEPant.transform.localScale = new Vector3 (1.1f,1.1f,1.1f);
				JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[8];
				break;
			case 10:
				PantCount = 0;
				JOEPant.transform.localPosition = new Vector3 (-0.68f,-1.4f,1.026493f);
				JOEPant.transform.localScale = new Vector3 (1.1f,1.1f,1.1f);
				JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[9];
				break;
			default:

				JOEPant.transform.localPosition = new Vector3 (-0.68f,-1.4f,1.026493f);
				JOEPant.transform.localScale = new Vector3 (1.1f,1.1f,1.1f);
				JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[0];
				break;
			}
		}
		else if (PlayerPrefs.GetString("Player") == "KIM") {
			// This guard uses <, so the counter never exceeds the array length. With 4 sprites it
			// still reaches case 4 and resets. With 3 sprites it stops at 3 and shows index 2 on
			// every call.
			if (PantCount < KIMPantSprites.Length) {
				PantCount++;
			}
			switch (PantCount) {
			case 1:
				KIMPant.transform.localPosition = new Vector3 (-0.02811522f, -1.36f, KIMPant.transform.localPosition.z);
				KIMPant.GetComponent<SpriteRenderer> ().sprite = KIMPantSprites [0];
				break;
			case 2:
				KIMPant.transform.localPosition = new Vector3 (-0.02f, -1.31f, KIMPant.transform.localPosition.z);
				KIMPant.GetComponent<SpriteRenderer> ().sprite = KIMPantSprites [1];
				break;
			case 3:
				KIMPant.transform.localPosition = new Vector3 (-0.13f, -1.31f, KIMPant.transform.localPosition.z);
				KIMPant.GetComponent<SpriteRenderer> ().sprite = KIMPantSprites [2];
				break;
			case 4:
				// Case 4 changes only the sprite, so it keeps case 3's position of (-0.13, -1.31).
				PantCount = 0;
				KIMPant.GetComponent<SpriteRenderer> ().sprite = KIMPantSprites [3];
				break;
			default:
				KIMPant.GetComponent<SpriteRenderer> ().sprite = KIMPantSprites [0];
				break;
			}
		}
		else {
			// With three cases, calls from the initial counter show [1], [2], [0] and then repeat.
			if (PantCount <= PantSprites.Length) {
				PantCount++;
			}
			switch (PantCount) {
			case 1:
				Pant.GetComponent<SpriteRenderer>().sprite = PantSprites[0];
				break;
			case 2:
				Pant.GetComponent<SpriteRenderer>().sprite = PantSprites[1];
				Debug.Log("Pant change");
				break;
			case 3:
				PantCount = 0;
				Pant.GetComponent<SpriteRenderer>().sprite = PantSprites[2];
				break;
			default:
				Pant.GetComponent<SpriteRenderer>().sprite = PantSprites[0];
				break;
			}
		}
	}
	/// <summary>
	/// Cycles JOE's shoes over 10 cases, KIM's over 4 and other players' over 6, all through
	/// ShoeCount.
	/// </summary>
	private void OnChangeShoes()
	{
		if (PlayerPrefs.GetString("Player") == "JOE") {
			if (ShoeCount <= JOEShoesSprites.Length) {
				ShoeCount++;
			}
			switch (ShoeCount) {
			case 1:

				JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[0];
				break;
			case 2:

				JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[1];
				break;
			case 3:

				JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[2];
				break;
			case 4:

				JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[3];
				break;
			case 5:

				JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[4];
				break;
			case 6:

				JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[5];
				break;
			case 7:

				JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[6];
				break;
			case 8:

				JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[7];
				break;
			case 9:

				JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[8];
				break;
			case 10:
				ShoeCount = 0;
				JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[9];
				break;
			default:
				Shoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[0];
				break;
			}
		}
		else if (PlayerPrefs.GetString("Player") == "KIM") {
				if (ShoeCount <= KIMShoesSprites.Length) {
					ShoeCount++;
				}
				switch (ShoeCount) {
				case 1:
					// KIM cases 1 to 3 share one position. Case 4 raises the shoes to y -3.58, and
					// the next case 1 moves them back.
					KIMShoes.transform.localPosition = new Vector3 (-0.31f, -3.91f, KIMShoes.transform.localPosition.z);
					KIMShoes.GetComponent<SpriteRenderer> ().sprite = KIMShoesSprites [0];
					break;
				case 2:
					KIMShoes.transform.localPosition = new Vector3 (-0.31f, -3.91f, KIMShoes.transform.localPosition.z);
					KIMShoes.GetComponent<SpriteRenderer> ().sprite = KIMShoesSprites [1];
					break;
				case 3:
					KIMShoes.transform.localPosition = new Vector3 (-0.31f, -3.91f, KIMShoes.transform.localPosition.z);
					KIMShoes.GetComponent<SpriteRenderer> ().sprite = KIMShoesSprites [2];
					break;
				case 4:
					ShoeCount = 0;
					KIMShoes.transform.localPosition = new Vector3 (-0.34f, -3.58f, KIMShoes.transform.localPosition.z);
					KIMShoes.GetComponent<SpriteRenderer> ().sprite = KIMShoesSprites [3];
					break;
				default:
					KIMShoes.GetComponent<SpriteRenderer> ().sprite = KIMShoesSprites [0];
					break;
				}



		}
		else {
			// Six cases: from the initial counter, calls show [1] to [5] and then [0].
			if (ShoeCount <= ShoesSprites.Length) {
				ShoeCount++;
			}
			switch (ShoeCount) {
			case 1:
				Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[0];
				break;
			case 2:
				Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[1];
				break;
			case 3:
				Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[2];
				break;
			case 4:
				Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[3];
				break;
			case 5:
				Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[4];
				break;
			case 6:
				ShoeCount = 0;
				Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[5];
				break;
			default:
				Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[0];
				break;
			}
		}
	}

	/// <summary>
	/// Has no per-character branch. It always activates Hat and hides Hair, and OnChangeHair shows
	/// Hair again only in its fallback branch.
	/// </summary>
	private void OnChangeHat()
	{
				Hat.SetActive (true);
				Hair.SetActive (false);
				if (hatCount <= HatSprites.Length) {
						hatCount++;
				}
				switch (hatCount) {
				case 1:
				Hat.transform.localPosition = new Vector3 (0.03f, 2.796385f, Hat.transform.localPosition.z);
				Hat.GetComponent<SpriteRenderer> ().sprite = HatSprites [0];
						break;
				case 2:
						// Case 2 moves only x and keeps case 1's y of 2.796385. Case 4 sets no
						// position, so it keeps case 3's (0.09, 3.02).
						Hat.transform.localPosition = new Vector3 (-0.06f, Hat.transform.localPosition.y, Hat.transform.localPosition.z);
			Hat.GetComponent<SpriteRenderer> ().sprite = HatSprites [1];
						break;
				case 3:						
				Hat.transform.localPosition = new Vector3 (0.09f, 3.020000f, Hat.transform.localPosition.z);
			Hat.GetComponent<SpriteRenderer> ().sprite = HatSprites [2];
						break;
				case 4:
						hatCount = 0;
			Hat.GetComponent<SpriteRenderer> ().sprite = HatSprites [3];
						break;
				default:
			Hat.GetComponent<SpriteRenderer> ().sprite = HatSprites [0];
						break;
				}
	}

	/// <summary>
	/// The bound is the constant 8, so FloorSprite needs 8 entries and Scene1 to Scene8 must all be
	/// assigned. The first call moves from 1 to 2, activating Scene2 with FloorSprite[1].
	/// </summary>
	private void OnChangeScene()
	{
		if (SceneCount < 8) {
			SceneCount++;
		}
		// The copy happens before case 8 resets SceneCount, so weatherval reads 8 after the eighth
		// scene rather than 0.
		weatherval = SceneCount;
		switch (SceneCount) {
		case 1:
			Scene1.SetActive (true);
			Scene3.SetActive (false);
			Scene2.SetActive (false);
			Scene4.SetActive (false);
			Scene5.SetActive (false);
			Scene6.SetActive (false);
			Scene7.SetActive (false);
			Scene8.SetActive (false);

			floor.GetComponent<SpriteRenderer> ().sprite = FloorSprite [0];

			break;
		case 2:
			Scene1.SetActive (false);
			Scene2.SetActive (true);
			Scene3.SetActive (false);
			Scene4.SetActive (false);
			Scene5.SetActive (false);
			Scene6.SetActive (false);
			Scene7.SetActive (false);
			Scene8.SetActive (false);

			floor.GetComponent<SpriteRenderer> ().sprite = FloorSprite [1];

			break;
		case 3:
			Scene3.SetActive (true);
			Scene1.SetActive (false);
			Scene2.SetActive (false);
			Scene4.SetActive (false);
			Scene5.SetActive (false);
			Scene6.SetActive (false);
			Scene7.SetActive (false);
			Scene8.SetActive (false);

			floor.GetComponent<SpriteRenderer> ().sprite = FloorSprite [2];

			break;
		case 4:
			Scene3.SetActive (false);
			Scene1.SetActive (false);
			Scene2.SetActive (false);
			Scene4.SetActive (true);
			Scene5.SetActive (false);
			Scene6.SetActive (false);
			Scene7.SetActive (false);
			Scene8.SetActive (false);

			floor.GetComponent<SpriteRenderer> ().sprite = FloorSprite [3];

			break;
		case 5:
			Scene3.SetActive (false);
			Scene1.SetActive (false);
			Scene2.SetActive (false);
			Scene4.SetActive (false);
			Scene5.SetActive (true);
			Scene6.SetActive (false);
			Scene7.SetActive (false);
			Scene8.SetActive (false);

			floor.GetComponent<SpriteRenderer> ().sprite = FloorSprite [4];

			break;
		case 6:
			Scene3.SetActive (false);
			Scene1.SetActive (false);
			Scene2.SetActive (false);
			Scene4.SetActive (false);
			Scene5.SetActive (false);
			Scene6.SetActive (true);
			Scene7.SetActive (false);
			Scene8.SetActive (false);

			floor.GetComponent<SpriteRenderer> ().sprite = FloorSprite [5];

			break;
		case 7:
			Scene3.SetActive (false);
			Scene1.SetActive (false);
			Scene2.SetActive (false);
			Scene4.SetActive (false);
			Scene5.SetActive (false);
			Scene6.SetActive (false);
			Scene7.SetActive (true);
			Scene8.SetActive (false);

			floor.GetComponent<SpriteRenderer> ().sprite = FloorSprite [6];

			break;
		case 8:
			// The reset to 0 makes the next call increment to 1, which shows Scene1 with
			// FloorSprite[0].
			SceneCount = 0;

			Scene3.SetActive (false);
			Scene1.SetActive (false);
			Scene2.SetActive (false);
			Scene4.SetActive (false);
			Scene5.SetActive (false);
			Scene6.SetActive (false);
			Scene7.SetActive (false);
			Scene8.SetActive (true);

			floor.GetComponent<SpriteRenderer> ().sprite = FloorSprite [7];

			break;
		default:
			Scene1.SetActive (true);
			Scene3.SetActive (false);
			Scene2.SetActive (false);
			Scene4.SetActive (false);
			Scene5.SetActive (false);
			Scene6.SetActive (false);
			Scene7.SetActive (false);
			Scene8.SetActive (false);

			floor.GetComponent<SpriteRenderer> ().sprite = FloorSprite [0];

			break;
		}
	}

	private void OnChangeWeather()
	{
	
		// Only Window_Weather's sprite changes. With seven cases, calls show [1] to [6] and then
		// [0].
		if (WeatherCount <= Window_WeatherSprites.Length) {
			WeatherCount++;
		}
		// The copy happens before case 7 resets WeatherCount, so weatherval ends in the range 1 to
		// 7.
		weatherval = WeatherCount;
		switch (WeatherCount) {
		case 1:
			Window_Weather.GetComponent<SpriteRenderer> ().sprite = Window_WeatherSprites [0];
			break;
		case 2:
			Window_Weather.GetComponent<SpriteRenderer>().sprite = Window_WeatherSprites[1];
			break;
		case 3:
			Window_Weather.GetComponent<SpriteRenderer>().sprite = Window_WeatherSprites[2];
			break;
		case 4:
			Window_Weather.GetComponent<SpriteRenderer>().sprite = Window_WeatherSprites[3];
			break;
		case 5:
			Window_Weather.GetComponent<SpriteRenderer>().sprite = Window_WeatherSprites[4];
			break;
		case 6:
			Window_Weather.GetComponent<SpriteRenderer>().sprite = Window_WeatherSprites[5];
			break;
		case 7:
			WeatherCount = 0;
			Window_Weather.GetComponent<SpriteRenderer> ().sprite = Window_WeatherSprites [6];
			break;
		default:
			Window_Weather.GetComponent<SpriteRenderer> ().sprite = Window_WeatherSprites [0];
			break;
		}
	}

	private void OnChangeBag()
	{
		// Alternates between two sprites. A counter of 1 becomes 2, which shows [1] and resets to
		// 0; then 0 becomes 1, which shows [0].
		if (BagCount <= bagSprites.Length) {
			BagCount++;
		}
		switch (BagCount) {
		case 1:
			bag.GetComponent<SpriteRenderer>().sprite = bagSprites[0];
			break;
		case 2:
			BagCount = 0;
			bag.GetComponent<SpriteRenderer>().sprite = bagSprites[1];
			break;
		default:
			bag.GetComponent<SpriteRenderer>().sprite = bagSprites[0];
			break;
		}
	}

	//.......COMPLETE BUTTON CLICK FUNCTION..........
	private void OnComplete()
	{
		// Hides the banner created in Start.
		bannerView.Hide ();
		// Only the first particle object is turned on.
		Particles [0].SetActive (true);
		 foreach (GameObject GUiObjectToHide in GUIObjectsToHide) {
			GUiObjectToHide.SetActive (false);
		}
		// This loop runs after the hide loop, so an object listed in both GUIObjectsToHide and
		// GUIObjects ends active. It must also run before the next two lines, which switch
		// GUIObjects 2 and 3 back off.
		foreach (GameObject GUiObjectToShow in GUIObjects) {
			GUiObjectToShow.SetActive (true);
		}
		GUIObjects [2].SetActive (false);
		GUIObjects [3].SetActive (false);
		switch (weatherval) {
		default:
			break;
		case 1:
			break;
		case 2:
			break;
		case 3:
			break;
		case 4:
			break;
		case 5:
			break;
		}
		
	}
	//........END COMPLETE BUTTON CLICK FUNCITON.........

	private void ShowAd()
	{
		// GameObject.Find searches by name among active objects only and returns null when none
		// matches. An inactive or missing AdsManager object therefore makes this line throw.
		GameObject.Find("AdsManager").GetComponent<AdsManager>().ShowAtartApp();
	}

	/// <summary>
	/// Public entry for the same action Update takes on Escape. It also writes an error-level log
	/// line on every call.
	/// </summary>
	public void quit_On(){
		Debug.LogError ("CALL");
		quit_menu.SetActive (true);
	}
}
