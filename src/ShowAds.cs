/*
 * Stores a preference on start, then initializes the AdmobAd singleton once, on the fifth frame.
 */
using UnityEngine;
using UnityEngine.UI;

using Facebook.Unity;



public class ShowAds : MonoBehaviour {

	int tim;
	private bool StartAds;

	void Start () {
		PlayerPrefs.SetInt("ShowAdsBool", 2);
		StartAds = true;
	}
	
	// Update is called once per frame
	void Update () {
		if(StartAds){
			tim += 1;
			// Counts Update calls, not seconds; clearing StartAds stops any later Init.
			if(tim == 5){
				tim =0;
				StartAds = false;

				AdmobAd.Instance().Init("YOUR_ADMOB_AD_UNIT_ID");
			}
		}
	}
}
