/*
 * Events an ad reports: loaded, failed to load with a message, opened, closing, closed, left
 * application.
 */
namespace GoogleMobileAds.Common
{
   internal interface IAdListener
   {
      void FireAdLoaded();
      void FireAdFailedToLoad(string message);
      void FireAdOpened();
      void FireAdClosing();
      void FireAdClosed();
      void FireAdLeftApplication();
   }
}
