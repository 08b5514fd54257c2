// Stand-in for the Google Mobile Ads interstitial (GoogleMobileAds.Api): an ad request never fills, so it never loads.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

        public void LoadAd(AdRequest request) => UnityEngine.Debug.Log("Interstitial " + adUnitId + ": no fill");

        public bool IsLoaded() => false;

        public void Show() => UnityEngine.Debug.Log("Interstitial " + adUnitId + " is not loaded");
    }
}
