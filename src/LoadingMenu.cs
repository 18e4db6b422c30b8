/*
 * Drives the main menu. Awake starts loading a full-screen interstitial, and Update keeps calling
 * ShowInterstitial each frame until that ad has loaded and been shown once. Start restores the
 * saved character from the PlayerPrefs key "Player" and ticks the matching check mark. OnSimi,
 * OnKim and OnJoe save a new choice and move the tick. Other handlers fade into the game scene,
 * open a store page or reveal the rating popup.
 */
using UnityEngine;
using GoogleMobileAds.Api;


	public class LoadingMenu : MonoBehaviour
	{

	
		/// <summary>
		/// Tick marks indexed 0 for SIMI, 1 for KIM and 2 for JOE; every selection path writes all
		/// three, so the array needs at least three entries.
		/// </summary>
		public UISprite[] CheckMarkSprites;
		/// <summary>
		/// Set only after the interstitial is shown, which stops Update from retrying.
		/// </summary>
		bool shown;
		public GameObject RatePopUp;
		public InterstitialAd interstitial;
		private int gamelaunchcount=0;

	
		private BannerView bannerView = null;
	
		private string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
		private AdRequest request = new AdRequest.Builder().Build();
		/// <summary>
		/// Static, so it survives scene loads and grows by one each time a menu instance wakes in
		/// the same process.
		/// </summary>
		public static int AdCountVer=0;
		void Awake () {
			shown=false;
				interstitial = new InterstitialAd(adUnitId);
				interstitial.LoadAd(request);
			RatePopUp.SetActive(false);
			AdCountVer=AdCountVer+1;
			// A stored launch count is read back; otherwise the initial 0 is written so the key
			// exists on the next run.
			if(PlayerPrefs.HasKey("launchGame"))
			{
				gamelaunchcount =PlayerPrefs.GetInt("launchGame");
			}
			else
			{
				PlayerPrefs.SetInt("launchGame",gamelaunchcount);
			}
				if (Application.internetReachability != NetworkReachability.NotReachable && Application.platform != RuntimePlatform.OSXEditor) {
					Debug.Log ("No internet.");
				}

		}
	void Start () 
	{
		
		if (Application.internetReachability != NetworkReachability.NotReachable && Application.platform != RuntimePlatform.OSXEditor) {
			Debug.Log ("No internet.");
		} 

			// On a first run there is no saved character, so SIMI becomes the default and is
			// stored. A stored value other than the three names leaves the sprites as they were.
			if (!PlayerPrefs.HasKey("Player"))
			{
				
				CheckMarkSprites[0].enabled=true;
				CheckMarkSprites[1].enabled=false;
				CheckMarkSprites[2].enabled=false;
			PlayerPrefs.SetString("Player","SIMI");
				
			}
			else
			{
				if (PlayerPrefs.GetString("Player") == "SIMI")
				{
					
					CheckMarkSprites[0].enabled=true;
					CheckMarkSprites[1].enabled=false;
				CheckMarkSprites[2].enabled=false;
				}
				else if (PlayerPrefs.GetString("Player") == "KIM")
				{
					
					CheckMarkSprites[0].enabled=false;
					CheckMarkSprites[1].enabled=true;
				CheckMarkSprites[2].enabled=false;
				}
					else if (PlayerPrefs.GetString("Player") == "JOE")
					{
						CheckMarkSprites[0].enabled=false;
						CheckMarkSprites[1].enabled=false;
						CheckMarkSprites[2].enabled=true;
					}

				}

	}

    void Update()
    {
		// Polls every frame: until the ad loads this logs each frame, and the ad shows on the
		// first frame after loading completes.
		if (!shown)
		{
			ShowInterstitial();
			Debug.Log("Not yet...");
		}


    }
 		public	void	OnStart	(){
			AutoFade.LoadLevel ("Scene",1,.8f,Color.black);
		}

		public	void	OnMoreGames	(){
			print ("more button pressed");
		}
		public	void	OnReview	(){

		RatePopUp.SetActive(true);
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gameone");
		}


		
		public void OnJoe()
		{
		
		
			PlayerPrefs.SetString("Player", "JOE");
			CheckMarkSprites[0].enabled=false;
			CheckMarkSprites[1].enabled=false;
			CheckMarkSprites[2].enabled=true;
			

		}
		public void OnSimi()
		{
		
			PlayerPrefs.SetString("Player","SIMI");;
			CheckMarkSprites[0].enabled=true;
			CheckMarkSprites[1].enabled=false;
			CheckMarkSprites[2].enabled=false;

		}
		public void OnKim()
		{

			PlayerPrefs.SetString("Player", "KIM");
			CheckMarkSprites[0].enabled=false;
			CheckMarkSprites[1].enabled=true;
			CheckMarkSprites[2].enabled=false;


		}
	
		private void ShowInterstitial() {
			if (interstitial.IsLoaded()) {
				
				Debug.Log("loaded.");
				interstitial.Show();
				shown=true;
			} else {
				
				Debug.Log("Not loaded.");
			}
		}
	
		// Creates a 320x50 banner at top of the screen.
		private void RequestBanner() {
			string adUnitId = "YOUR_TOP_BANNER_AD_UNIT_ID";
			bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
			// Load a banner ad.
			bannerView.LoadAd(createAdRequest());

		}
	
		private void RequestBottomBanner() {
			// Create a 320x50 banner at the bottom of the screen.
			string adUnitId = "YOUR_BOTTOM_BANNER_AD_UNIT_ID";
			// Both banner methods write the same field, so calling the second replaces the
			// reference held for the first banner.
			bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
			// Load a banner ad
			bannerView.LoadAd(createAdRequest());

		}

		/// <summary>
		/// Builds a fresh empty request for each banner load, while the interstitial reuses the
		/// request created with the instance.
		/// </summary>
		private AdRequest createAdRequest() {
			return new AdRequest.Builder()
				.Build();
		}

	
		void	promoteGame(){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gamethree");
		}	
		void	promoteFluGame(){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gamefour");
		}	
		void	promoteBeachGame(){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gamefive");
		}	
		
	}
