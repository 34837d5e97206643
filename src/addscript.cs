using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

/// <summary>
/// Loads one interstitial per scene load; ShowInterstitial shows it only while it is loaded, so
/// repeated calls show it once.
/// </summary>
public class addscript : MonoBehaviour {

	public static addscript Instance;

	IGoogleMobileAdsInterstitialClient interstitial;

	void Start () {

		Instance = this;

		interstitial = new InterstitialClient();
		interstitial.CreateInterstitialAd("interstitial");
		interstitial.LoadAd(new AdRequest());
	}

	public void ShowInterstitial(){

		if(interstitial.IsLoaded()){
			interstitial.ShowInterstitial();
		}
	}
}
