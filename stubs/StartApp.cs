// Stand-in for the StartApp ad SDK (StartApp), an ad service that can't be had here. A load makes
// the interstitial ready; showing a ready one prints one line and uses it up.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		private static bool loaded;

		public static void loadAd () {
			if (!loaded)
				Console.WriteLine("StartApp interstitial loaded");
			loaded = true;
		}

		public static void showAd () {
			if (loaded)
				Console.WriteLine("StartApp interstitial shown");
			loaded = false;
		}
	}
}
