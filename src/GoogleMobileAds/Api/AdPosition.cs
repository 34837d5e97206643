namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents where a BannerView should be placed on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Declaration order sets the underlying values, so reordering changes any stored or passed
        /// integers.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
