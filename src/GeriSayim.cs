/*
 * Counts down from 200 seconds and shows the rounded remainder each frame, loading the Menu scene
 * once it drops below zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class GeriSayim : MonoBehaviour {
	public Text text;
	private float timeLeft = 200.0f;

	void Update(){
		timeLeft -= Time.deltaTime;
		text.text = "" + Mathf.Round (timeLeft);
		if (timeLeft < 0.0f) {
			Application.LoadLevel ("Menu");
		}
		if (Input.GetKeyDown (KeyCode.Escape)) { // Eðer geri tuþuna basýlmýþsa
			Application.Quit (); // Uygulamayý kapat
		}
	}


}
