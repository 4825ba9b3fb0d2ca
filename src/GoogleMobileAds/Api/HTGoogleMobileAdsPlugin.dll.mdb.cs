namespace GoogleMobileAds.Api {
    /// <summary>
    /// Members have implicit values 0 to 5 in declaration order. Inserting or reordering one
    /// changes the number stored or passed for every later member.
    /// </summary>
    public enum AdPosition {
        /// <summary>
        /// Banner is positioned as horizontally centered at the top edge of the current
        /// orientation of the device's screen.
        /// </summary>
        Top,
        /// <summary>
        /// Banner is positioned as horizontally centered at the bottom edge of the current
        /// orientation of the device's screen.
        /// </summary>
        Bottom,
        /// <summary>
        /// Banner is positioned at the left edge of the top of the current orientation of
        /// the device's screen.
        /// </summary>
        TopLeft,
        /// <summary>
        /// Banner is positioned at the right edge of the top of the current orientation of
        /// the device's screen.
        /// </summary>
        TopRight,
        /// <summary>
        /// Banner is positioned at the left edge of the bottom of the current orientation
        /// of the device's screen.
        /// </summary>
        BottomLeft,
        /// <summary>
        /// Banner is positioned at the right edge of the bottom of the current orientation
        /// of the device's screen.
        /// </summary>
        BottomRight
    }

}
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
namespace AnimationOrTween
{
	/// <summary>
	/// What action triggers the animation.
	/// </summary>
	
	public enum Trigger
	{
		/// <summary>
		/// Implicit values run 0 to 13 in declaration order. Adding a member anywhere but the end
		/// shifts the values of the members after it.
		/// </summary>
		OnClick,
		OnHover,
		OnPress,
		
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		
		/// <summary>
		/// The Activate triplet follows the same plain, True and False pattern as Hover and Press.
		/// </summary>
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		
		OnDoubleClick,
		
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}

}
namespace AnimationOrTween
{
	/// <summary>
	/// How will the tweening be performed?
	/// </summary>
	
	public enum Direction
	{
		/// <summary>
		/// Values are explicit, so reordering members leaves them unchanged; the sign alone
		/// separates Reverse from Forward.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}

namespace AnimationOrTween
{
	/// <summary>
	/// What to do after disabling a game object automatically after it animates the alpha to 0.
	/// Has effect only when used with the Tween Alpha component.
	/// </summary>
	
	public enum DisableCondition
	{
		/// <summary>
		/// Uses the same -1, 0 and 1 as Direction: negative means after Reverse, positive after
		/// Forward.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}

namespace AnimationOrTween
{
	/// <summary>
	/// What to do with the event delegates provided to the animation?
	/// </summary>
	
	public enum EnableCondition
	{
		/// <summary>
		/// Event delegates aren't processed at all and they're left as-is (confusing).
		/// </summary>
		
		DoNothing = 0,
		
		/// <summary>
		/// Enable the game objects (move them/show).
		/// </summary>
		
		EnableThenPlay = 1,
		
		/// <summary>
		/// Even if the game object is currently disabled the effect will still play
		/// </summary>

		IgnoreDisabledState = 2,
	}
}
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
