// Stand-in for AdMob's Unity plug-in (GoogleMobileAds.Api), an ad service that can't be had here.
// A load makes the ad ready at once; showing and hiding set what is on screen, and each change
// prints one line.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build () {
				return new AdRequest();
			}
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize(320, 50);
		private readonly int width, height;

		public AdSize (int width, int height) {
			this.width = width;
			this.height = height;
		}

		public override string ToString () {
			return width + "x" + height;
		}
	}

	public enum AdPosition { Top, Bottom }

	public class InterstitialAd
	{
		private readonly string adUnitId;
		private bool loaded;

		public InterstitialAd (string adUnitId) {
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request) {
			loaded = true;
			Console.WriteLine("AdMob interstitial " + adUnitId + " loaded");
		}

		public bool IsLoaded () {
			return loaded;
		}

		/// <summary>
		/// Each call on a loaded ad is one showing.
		/// </summary>
		public void Show () {
			if (loaded)
				Console.WriteLine("AdMob interstitial " + adUnitId + " shown");
		}
	}

	public class BannerView
	{
		private readonly string adUnitId;
		private readonly AdSize size;
		private readonly AdPosition position;
		private bool loaded, shown;

		public BannerView (string adUnitId, AdSize size, AdPosition position) {
			this.adUnitId = adUnitId;
			this.size = size;
			this.position = position;
		}

		public void LoadAd (AdRequest request) {
			loaded = true;
			Console.WriteLine("AdMob banner " + adUnitId + " " + size + " loaded");
		}

		public void Show () {
			if (loaded && !shown)
				Console.WriteLine("AdMob banner " + adUnitId + " shown at " + position);
			shown = loaded;
		}

		public void Hide () {
			if (shown)
				Console.WriteLine("AdMob banner " + adUnitId + " hidden");
			shown = false;
		}
	}
}
