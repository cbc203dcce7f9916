/*
 * Starts a Unibiller purchase of buyId on press; when a purchase completes it saves the DisableAds
 * flag and destroys itself.
 */
using UnityEngine;
[AddComponentMenu("NGUI/Interaction/Button")]
public class Buybutton : MonoBehaviour {

	tk2dButton button;
	public string buyId;

	void OnPress(tk2dButton source) {
		Unibiller.initiatePurchase(buyId, string.Empty);
	}

	void Start(){

				// Return before hooking handlers, since the button is gone once ads are disabled.
				if (PlayerPrefs.GetInt("DisableAds", 0) == 1) {
						Destroy(gameObject);
						return;
				}
		button = GetComponent<tk2dButton>();
		button.ButtonPressedEvent += OnPress;
		Unibiller.onPurchaseCompleteEvent += OnPurchase;
		Unibiller.Initialise ();
		
	}
	void OnPurchase(Unibill.PurchaseEvent obj) {
		PlayerPrefs.SetInt ("DisableAds", 1);
				Destroy (gameObject);
		}
}
