// Stand-in for the Google Mobile Ads SDK.
using System;

namespace GoogleMobileAds.Api;

public class AdRequest
{
    public class Builder
    {
        public AdRequest Build() => new AdRequest();
    }
}

public class InterstitialAd
{
    private string adUnitId;
    private bool loaded;
    public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;
    /// <summary>
    /// The ad is loaded at once here, while the real SDK loads it asynchronously.
    /// </summary>
    public void LoadAd(AdRequest request) => loaded = true;
    public bool IsLoaded() => loaded;
    public void Show()
    {
        loaded = false;
        Console.WriteLine("AdMob interstitial " + adUnitId + " shown");
    }
}
