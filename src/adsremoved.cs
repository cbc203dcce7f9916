using UnityEngine;

public class adsremoved : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Buybutton sets this flag on purchase; an unset key reads as 0.
		if (PlayerPrefs.GetInt("DisableAds") == 1) {
			Destroy(gameObject);
			}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
