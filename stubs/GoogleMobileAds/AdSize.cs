// Stand-in for the ad service's AdSize: the banner client interface names it, nothing reads it.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}
}
