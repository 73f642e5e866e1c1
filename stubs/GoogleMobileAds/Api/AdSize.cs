// Stand-in for the Google Mobile Ads SDK's banner size (not part of the game): the banner client
// interface names it, and nothing calls it.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}
}
