// Stand-in for the Google Mobile Ads plug-in, whose service is not here: an ad is loaded once requested, and Show prints one line.
namespace GoogleMobileAds.Api
{
	public class AdRequest { public class Builder { public AdRequest Build() => new(); } }
	public class InterstitialAd(string adUnitId)
	{
		bool loaded;
		public void LoadAd(AdRequest r) => loaded = true;
		public bool IsLoaded() => loaded;
		public void Show() => System.Console.WriteLine("Ad shown");
	}
}
