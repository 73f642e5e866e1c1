/*
 * Banner contract: create it with ad unit ID, size and position, then load a request, show, hide
 * or destroy it.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
   internal interface IGoogleMobileAdsBannerClient {
      void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);
      void LoadAd(AdRequest request);    
      void ShowBannerView();
      void HideBannerView();
      void DestroyBannerView();
   }
}
