namespace GoogleMobileAds.Common {
    // Interface to listen in on Ad events.
    internal interface IAdListener {
        /// <summary>
        /// Each method reports one ad event. The interface is internal, so only this assembly can
        /// implement or call it.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// The failure reason arrives only as text, with no error code to branch on.
        /// </summary>
        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }

}
