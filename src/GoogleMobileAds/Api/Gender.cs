namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Assigns gender to a user.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown comes first, so it is the default value of the enum.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
