/*
 * Screen edge where a banner view is placed: top or bottom.
 */
namespace GoogleMobileAds.Api
{
	public enum AdPosition
	{
		Top,
		Bottom
	}
}
