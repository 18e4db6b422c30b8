// Stand-in for the Chartboost SDK (ChartboostSDK), an ad service that can't be had here: caching an
// interstitial prints one line.
using System;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation("Default");
		private readonly string name;

		private CBLocation (string name) {
			this.name = name;
		}

		public override string ToString () {
			return name;
		}
	}

	public static class Chartboost
	{
		public static void cacheInterstitial (CBLocation location) {
			Console.WriteLine("Chartboost interstitial cached at " + location);
		}
	}
}
