using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobScript : MonoBehaviour
{
    private InterstitialAd interstitial;
    public bool showAd;
    // Use this for initialization
    void Start()
    {
        RequestInterstitial();
    }

    // Update is called once per frame
    void Update()
    {
        if (showAd)
        {
            showInterstitial();
        }
    }
    public void adsshow()
    {
        showAd = true;
    }

    private void RequestInterstitial()
    {
        #if UNITY_ANDROID
            string adUnitId = "INSERT_ANDROID_INTERSTITIAL_AD_UNIT_ID_HERE";
        #elif UNITY_IPHONE
                    string adUnitId = "INSERT_IOS_INTERSTITIAL_AD_UNIT_ID_HERE";
        #else
                    string adUnitId = "unexpected_platform";
        #endif

        // Initialize an InterstitialAd.
        this.interstitial = new InterstitialAd(adUnitId);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        this.interstitial.LoadAd(request);
    }
    private void showInterstitial()
    {
        Debug.Log("I was here trying to show interstitial");
        if (interstitial.IsLoaded())
        {
            Debug.Log("Interstitial was loaded");
            interstitial.Show();
            showAd = false;
            RequestInterstitial();
        }

    }
}
