// A plain stand-in of the ad service, not the service itself: it counts the interstitials asked
// for and shows nothing.
public class AdsManager
{
	public static readonly AdsManager Instance = new AdsManager();
	/// <summary>How many interstitials were asked for.</summary>
	public int requests;

	public void ShowInterstitial() { requests++; }
}
