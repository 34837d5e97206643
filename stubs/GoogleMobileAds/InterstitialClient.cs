// Stand-in for the ad service's interstitial client: nothing is fetched; a load makes one ad
// ready, showing prints that it was shown and uses it up.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	public class InterstitialClient : IGoogleMobileAdsInterstitialClient
	{
		/// <summary>
		/// Interstitials shown so far, for a run to see.
		/// </summary>
		public static int shown;

		bool created;

		bool loaded;

		public void CreateInterstitialAd(string adUnitId)
		{
			created = true;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = created;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void ShowInterstitial()
		{
			if (loaded)
			{
				loaded = false;
				shown++;
				Console.WriteLine("interstitial shown");
			}
		}

		public void DestroyInterstitial()
		{
			created = false;
			loaded = false;
		}
	}
}
