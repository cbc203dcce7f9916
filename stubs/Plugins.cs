// Stand-ins for the plug-ins NGUI, 2D Toolkit, Unibill, AdMob and the Facebook SDK: called members only.
using System;
using UnityEngine;

namespace Facebook.Unity { }

namespace Unibill {
	public class PurchaseEvent { }
}

public class UIButton { }

public class EventDelegate { }

public class UITexture : MonoBehaviour {
	public Material material;
	public Shader shader;
}

public class tk2dButton : MonoBehaviour {
	public Action<tk2dButton> ButtonPressedEvent;
}

public static class Unibiller {
	public static Action<Unibill.PurchaseEvent> onPurchaseCompleteEvent;
	public static void Initialise() { }
	public static void initiatePurchase(string id, string payload) => Console.WriteLine("purchase " + id + ": unpaid");
}

public class AdmobAd {
	public static AdmobAd Instance() => new AdmobAd();
	public void Init(string adUnitId) => Console.WriteLine("AdMob " + adUnitId);
}
