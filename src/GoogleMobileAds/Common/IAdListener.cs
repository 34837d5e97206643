namespace GoogleMobileAds.Common
{
    /// <summary>
    /// An interface for receiving ad state change events from the Google Mobile Ads Unity plugin.
    /// </summary>
    /// <remarks>
    /// These methods expose Android specific functions and thus should only be implemented for
    /// consuming the Android SDK.
    /// </remarks>
    internal interface IAdListener
    {
        /// <summary>
        /// Called when an ad request has successfully loaded an ad.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// Called when an ad request failed to load.
        /// </summary>
        /// <param name="message">The message.</param>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// Called when an ad is clicked.
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// Called when the user is about to return to the application after clicking on an ad.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// Called when the user returned from the app after an ad has been clicked.
        /// </summary>
        void FireAdClosed();

        /// <summary>
        /// Called when the user is about to leave the app as a result of clicking on an ad.
        /// </summary>
        void FireAdLeftApplication();
    }
}
