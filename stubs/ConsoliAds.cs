// Stand-in for the ConsoliAds SDK.
using System;

public class ConsoliAds
{
    public static ConsoliAds Instance = new ConsoliAds();
    public void ShowInterstitial(int sceneIndex) => Console.WriteLine("ConsoliAds interstitial " + sceneIndex + " shown");
}
