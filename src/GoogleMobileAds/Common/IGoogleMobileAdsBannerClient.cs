namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// Interface for a Google Mobile Ads banner client.
    /// </summary>
    /// <remarks>
    /// These methods expose Android specific functions and thus should only be implemented for
    /// consuming the Android SDK.
    /// </remarks>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// The banner must be created before it is loaded, shown or hidden; adUnitId selects the ad
        /// inventory.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        /// <summary>
        /// After this call a new CreateBannerView is needed before the banner can be used again.
        /// </summary>
        void DestroyBannerView();
    }
}
