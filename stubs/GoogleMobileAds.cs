// Stand-in for the Google Mobile Ads plug-in: shows no ad, writes each banner load to standard output.
namespace GoogleMobileAds.Api
{
    public enum AdSize { Banner }
    public enum AdPosition { Bottom }
    public class AdRequest { public class Builder { public AdRequest Build() => new AdRequest(); } }
    public class BannerView(string adUnitId, AdSize size, AdPosition position)
    {
        public void LoadAd(AdRequest request) => System.Console.WriteLine($"LoadAd {adUnitId} {position}");
    }
}
