// Stand-in for the Heyzap ads SDK (HeyzapAds, HZInterstitialAd): no ad network; each call prints what it was asked.
using UnityEngine;

public class HeyzapAds
{
    public const int FLAG_NO_OPTIONS = 0;

    public static void start(string publisherId, int flags)
    {
        Debug.Log("Heyzap started for " + publisherId + " with flags " + flags);
    }
}

public class HZInterstitialAd
{
    public static void show(string tag)
    {
        Debug.Log("Heyzap interstitial shown: " + tag);
    }
}
