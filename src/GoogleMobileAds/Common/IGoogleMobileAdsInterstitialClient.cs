namespace GoogleMobileAds.Common {
    /// <summary>
    /// Defines an interface for interactions with Google Mobile Ad's interstitial ads SDK.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient {
        /// <summary>
        /// Create an interstitial ad.
        /// </summary>
        void CreateInterstitialAd(string adUnitId);
        
        /// <summary>
        /// Load an interstitial ad.
        /// </summary>
        void LoadAd(GoogleMobileAds.Api.AdRequest request);

        /// <summary>
        /// Check if interstitial is loaded and ready to be displayed.
        /// </summary>
        bool IsLoaded();
        
        /// <summary>
        /// Show the loaded interstitial.
        /// </summary>
        void ShowInterstitial();
        
        /// <summary>
        /// Destroy an existing interstitial ad.
        /// </summary>
        void DestroyInterstitial();
    }
}
