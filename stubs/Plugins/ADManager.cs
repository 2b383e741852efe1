// Stand-in for the ad SDK's ADManager: prints what would be shown.
using UnityEngine;

public class ADManager
{
    public static readonly ADManager instance = new ADManager();

    public void ShowInterstitialVideoAd(string place)
    {
        PlayerLoop.Out.WriteLine("ad: interstitial " + place);
    }

    public void Showbanner()
    {
        PlayerLoop.Out.WriteLine("ad: banner");
    }

    public void showRewardAd(string place)
    {
        PlayerLoop.Out.WriteLine("ad: reward " + place);
    }
}
