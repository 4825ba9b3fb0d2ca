/*
 * Drives Google Mobile Ads from inspector flags read once in Start, and every request comes from
 * the one shared builder. The interstitial is kept in a field so that its AdLoaded handler can
 * check it and show it. The banner lives only in a local variable, so nothing here can hide or
 * destroy it later.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// At start, shows a banner and loads an interstitial, each when enabled, and shows the interstitial as soon as loading completes.
/// </summary>
public class AdmobManager : MonoBehaviour {

    public bool showBanner;
    public bool showInterstitial;
    public string bannerId;
    public string interstitialId;

    private InterstitialAd interstitialAd;

    void Start()
    {
        if (showBanner) {
            InitBanner();
        }
        if (showInterstitial) {
            InitInterstitial();
        }
    }

    void Update()
    {
    }

    private void InitInterstitial()
    {
        AdRequest request = makeRequest();
        interstitialAd = new InterstitialAd(interstitialId);
        interstitialAd.LoadAd(request);
        interstitialAd.AdLoaded += ShowInterstitialAd;
    }


    public void ShowInterstitialAd(object sender, EventArgs events)
    {
        // The handler reads the shared field rather than the sender, and shows the ad only if that
        // ad reports it is loaded.
        if (interstitialAd.IsLoaded()) {
            interstitialAd.Show();
        }
    }

    private void InitBanner()
    {
        BannerView banner = new BannerView(bannerId, AdSize.SmartBanner, AdPosition.Top);
        AdRequest request = makeRequest();
        banner.LoadAd(request);
    }

    private AdRequest makeRequest()
    {
        // Every request adds the same test device entry before it is built.
        return new AdRequest.Builder()
            .AddTestDevice("YOUR_TEST_DEVICE_ID")
            .Build();
    }
}
