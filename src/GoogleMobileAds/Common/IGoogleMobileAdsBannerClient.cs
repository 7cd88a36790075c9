/*
 * Declares two internal contracts: one that raises ad lifecycle events, from load success or
 * failure through opening and closing, and one that creates, loads, shows, hides and destroys a
 * banner.
 */
using UnityEngine;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  internal interface IAdListener {
       void FireAdLoaded();
       void FireAdFailedToLoad(string message);
     void FireAdOpened();
     void FireAdClosing();
     void FireAdClosed();
       void FireAdLeftApplication();
  }
}

namespace GoogleMobileAds.Common {
  internal interface IGoogleMobileAdsBannerClient {
    void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);
    void LoadAd(AdRequest request);
    void ShowBannerView();
    void HideBannerView();
    void DestroyBannerView();
  }
}
