// Stand-in for the Google Mobile Ads Unity plug-in (GoogleMobileAds.Api): no ad network; each ad prints what it shows.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            /// <summary>
            /// The device id is dropped in this stub, while the SDK's builder records it in the
            /// request it builds.
            /// </summary>
            public Builder AddTestDevice(string deviceId)
            {
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize("SmartBanner");
        readonly string name;

        AdSize(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class BannerView
    {
        readonly string adUnitId;
        readonly AdSize adSize;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Debug.Log("AdMob banner " + adUnitId + " shown: " + adSize + ", " + position);
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public event EventHandler<EventArgs> AdLoaded;

        // Like the SDK, the load completes after LoadAd has returned: here, on the next frame.
        public void LoadAd(AdRequest request)
        {
            new GameObject("AdLoader").AddComponent<AdLoader>().ad = this;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            Debug.Log("AdMob interstitial " + adUnitId + " shown");
        }

        class AdLoader : MonoBehaviour
        {
            internal InterstitialAd ad;

            void Update()
            {
                gameObject.SetActive(false);
                ad.loaded = true;
                if (ad.AdLoaded != null)
                {
                    ad.AdLoaded(ad, EventArgs.Empty);
                }
            }
        }
    }
}
