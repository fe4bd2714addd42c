/*
 * Shows the restart panel when this object enters a trigger tagged "zemin".
 */
using UnityEngine;

public class yuk : MonoBehaviour {
	public GameObject RestartPanel;
	

	void OnTriggerEnter(Collider col)
	{
		switch (col.tag) {
		case "zemin":
			RestartPanel.gameObject.SetActive(true);
			break;
		}
	}

	
}
