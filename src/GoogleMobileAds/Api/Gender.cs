namespace GoogleMobileAds.Api {
    /// <summary>
    /// Gender constants for use with AdRequest.Gender.
    /// </summary>
    public enum Gender {
        /// <summary>
        /// Specifies unknown gender.
        /// </summary>
        Unknown,
        /// <summary>
        /// Specifies male gender.
        /// </summary>
        Male,
        /// <summary>
        /// Specifies female gender.
        /// </summary>
        Female
    }
}
