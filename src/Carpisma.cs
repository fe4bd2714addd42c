/*
 * Handles the player's trigger hits. A "bitti" tag shows the restart panel. A "kazan" tag adds 250
 * to the saved "para" total and returns to the Menu scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Carpisma : MonoBehaviour {
	public int para;
	public Text DisplayScore;
	public GameObject RestarPanel;

	void Start () {
		para = PlayerPrefs.GetInt ("para");
	}

	void OnTriggerEnter(Collider col)
	{
		switch (col.tag) {
		case "bitti":
			RestarPanel.gameObject.SetActive(true);
			break;
		case "kazan":
			// For example, a saved 1000 becomes 1250.
			para+=250;
			Debug.Log ("ghh");
			// Saved before loading Menu so that Menu's Start reads the new total.
			PlayerPrefs.SetInt ("para", para);
			Application.LoadLevel ("Menu");
			break;

		}
	}
	void Update()
	{
		DisplayScore.text = para + "-$";
		PlayerPrefs.GetInt ("para", para);
		if (Input.GetKeyDown (KeyCode.Escape)) { // Eðer geri tuþuna basýlmýþsa
			Application.LoadLevel ("Menu"); // Menü sahnesine geri dön
		}
	}

}
