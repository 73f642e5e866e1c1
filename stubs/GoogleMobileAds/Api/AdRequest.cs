// Stand-in for the Google Mobile Ads SDK's ad request (not part of the game): the ad client
// interfaces name it, and nothing calls them.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}
}
