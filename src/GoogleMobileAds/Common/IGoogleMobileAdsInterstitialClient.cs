using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// An interface to start using GoogleMobileAd's Interstitial.
    /// </summary>
    /// <remarks>
    /// These methods expose Android specific functions and thus should only be implemented for
    /// consuming the Android SDK.
    /// </remarks>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        /// <summary>
        /// Checking this before ShowInterstitial avoids showing an ad that has not finished
        /// loading.
        /// </summary>
        bool IsLoaded();

        void ShowInterstitial();

        /// <summary>
        /// Once destroyed, the client needs CreateInterstitialAd before it can load another ad.
        /// </summary>
        void DestroyInterstitial();
    }
}
