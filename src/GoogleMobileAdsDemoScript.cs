using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Holds the banner and the interstitial. The banner is requested when the level-select screen
/// starts; the panels call ShowInterstitial on every GUI pass, and it shows one ad.
/// </summary>
public class GoogleMobileAdsDemoScript : MonoBehaviour {
	public static BannerView bannerView;
	static InterstitialAd interstitial;
	// Use this for initialization
	void Start () {
		interstitial=null;
		RequestBanner();
	}
	
	public static void RequestBanner(){
		bannerView = new BannerView("YOUR_BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd(new AdRequest());
	}
	
	public static void ShowInterstitial(){
		if(interstitial==null){
			interstitial = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
			interstitial.LoadAd(new AdRequest());
		}
		else if(interstitial.IsLoaded()){
			interstitial.Show();
		}
	}
}
