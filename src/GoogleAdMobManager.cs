// AdMob interstitials: the one shown on shop exits and restarts, and whether the options panel is open in the menu.
using GoogleMobileAds.Api;
using UnityEngine;

public class GoogleAdMobManager : MonoBehaviour
{
    static GoogleAdMobManager s_instance;
    public static GoogleAdMobManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(GoogleAdMobManager)) as GoogleAdMobManager;
            }
            return s_instance;
        }
    }

    public string interstitialAdUnitId = "shop-interstitial";
    public InterstitialAd iosInterstitialAdShop;
    public bool isGameDoing;

    void Awake()
    {
        iosInterstitialAdShop = new InterstitialAd(interstitialAdUnitId);
        iosInterstitialAdShop.LoadAd(new AdRequest.Builder().Build());
    }

    public void ShowIntersAD4()
    {
        if (iosInterstitialAdShop.IsLoaded())
        {
            iosInterstitialAdShop.Show();
        }
    }
}
