using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using GoogleMobileAds.Api;
using System;

public class Menu : MonoBehaviour {

	public static int para;
	public Text DisplayScore;
	private InterstitialAd reklamObjesi;

	void Start(){
		// Starts loading the full-screen ad at once so it may be ready by RestartGame.
		YeniReklamAl(null, null);
		para = PlayerPrefs.GetInt ("para");
	}
		
	public void RestartGame(){
		StartCoroutine (ReklamiGoster ());

	}

	private IEnumerator ReklamiGoster() {
		while (!reklamObjesi.IsLoaded()) { // Reklam yüklenene kadar bekle
			yield return null;
		}

		reklamObjesi.Show (); // Reklamý göster
		Application.LoadLevel ("Menu");
	}

	public void YeniReklamAl(object sender, EventArgs args)
	{
		if (reklamObjesi != null) {
			reklamObjesi.Destroy ();
		}
		reklamObjesi = new InterstitialAd ("ca-app-pub-0000000000000000/0000000000"); // Yeni ara sayfa reklamý oluþturuyoruz
		// Matching the close event's signature lets this method rehook itself for each new ad.
		reklamObjesi.OnAdClosed += YeniReklamAl; // Reklam kapanýnca yeni bir reklam alsýn diye metodu ekliyoruz
		AdRequest reklamIstegi = new AdRequest.Builder ().Build (); // Reklam göstermek için gerekli yapý
		reklamObjesi.LoadAd (reklamIstegi); // Reklamý yükle

	}

	void Update(){
		DisplayScore.text = para + "-$";
		PlayerPrefs.GetInt ("para", para);
		if (Input.GetKeyDown (KeyCode.Escape)) { // Eðer geri tuþuna basýlmýþsa
			Application.Quit (); // Uygulamayý kapat
		}
	}
		
	public void StartGame(){
		Application.LoadLevel ("1");
	}
	public void NewLevel(){
		// Unlocks at 1000, which takes four wins at 250 each.
		if (para >= 1000) {
			Application.LoadLevel ("2");
		}
	}

}
