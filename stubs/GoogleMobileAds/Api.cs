// Stand-in for the Google Mobile Ads plugin's AdSize and AdRequest, which the banner client
// interface names; nothing here builds them.
namespace GoogleMobileAds.Api {
	public class AdSize {
	}

	public class AdRequest {
	}
}
