/*
 * Creates a smart-size banner ad at the bottom of the screen when the object starts, requests an
 * ad for it, and destroys it with the object.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class banner : MonoBehaviour {
	private BannerView bannerReklam;

	void Start(){
		bannerReklam = new BannerView ("ca-app-pub-0000000000000000/0000000000", AdSize.SmartBanner, AdPosition.Bottom   ); // Banner reklam oluþturuluyor
		AdRequest reklamIstegi = new AdRequest.Builder ().Build(); // Reklamý günceller
		bannerReklam.LoadAd (reklamIstegi); // Reklamý yükler
	}
	void OnDestroy(){
		bannerReklam.Destroy ();
	}
}
