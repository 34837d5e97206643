// Stand-in for the ad service's AdRequest: a plain request, with no targeting.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}
}
