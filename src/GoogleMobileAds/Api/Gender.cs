namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Gender values that can be specified for targeting in an AdRequest.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// The explicit values let a gender be passed on as a plain integer.
        /// </summary>
        Unknown = 0, // Unknown.
        Male = 1, // Male.
        Female = 2 // Female.
    }
}
