/*
 * Interstitial contract: create it with an ad unit ID, load a request, ask IsLoaded, show it, then
 * destroy it.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
   internal interface IGoogleMobileAdsInterstitialClient {
      void CreateInterstitialAd(string adUnitId);   
      void LoadAd(AdRequest request); 
      bool IsLoaded();     
      void ShowInterstitial();  
      void DestroyInterstitial();
   }
}
