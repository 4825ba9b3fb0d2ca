namespace GoogleMobileAds.Common {
    /// <summary>
    /// Defines an interface for interactions with Google Mobile Ad's banner ads SDK.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient {
        /// <summary>
        /// Create a new BannerView.
        /// </summary>
        void CreateBannerView(string adUnitId, GoogleMobileAds.Api.AdSize adSize,
                              GoogleMobileAds.Api.AdPosition position);
        
        /// <summary>
        /// Load an ad on the BannerView.
        /// </summary>
        void LoadAd(GoogleMobileAds.Api.AdRequest request);
        
        /// <summary>
        /// Show the BannerView on screen.
        /// </summary>
        void ShowBannerView();
        
        /// <summary>
        /// Hide the BannerView from the screen.
        /// </summary>
        void HideBannerView();
        
        /// <summary>
        /// Destroy the BannerView.
        /// </summary>
        void DestroyBannerView();
    }
}
