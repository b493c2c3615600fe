/*
 * Creates the shared static interstitial ad from reklamId in Start and requests its loading.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class a_reklamiste : MonoBehaviour
{
	public string reklamId;
	public static InterstitialAd reklamObjesi;

	void Start ()
	{
		reklamObjesi = new InterstitialAd(reklamId);
		reklamObjesi.LoadAd(new AdRequest.Builder().Build());
	}
}
