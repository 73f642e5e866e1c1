// Stand-in for the ad service (not part of the game): no network and no ads; it keeps whether the
// banner shows and counts the interstitials that the game asks for.
public class AdsManager
{
	static AdsManager shared;
	public bool BannerVisible;
	public int AdmobShown, HeyzapShown;

	public static AdsManager SharedObject()
	{
		if (shared == null) shared = new AdsManager();
		return shared;
	}

	public void ShowBanner()
	{
		BannerVisible = true;
	}

	public void HideBanner()
	{
		BannerVisible = false;
	}

	public void ShowAdmobInterstitial()
	{
		AdmobShown++;
		System.Console.WriteLine("ad: admob interstitial");
	}

	public void ShowHeyzapInterstitial()
	{
		HeyzapShown++;
		System.Console.WriteLine("ad: heyzap interstitial");
	}
}
