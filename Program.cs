// The start: plays the engine's part.
using UnityEngine;

public static class Program {
	/// <summary>
	/// Nests four "level" objects under "menu" and returns the deepest one second, so Main relies
	/// on the order menu, houseadnew object, buy, ads.
	/// </summary>
	public static GameObject[] Load() {
		var menu = new GameObject("menu");
		var housead = menu;
		for (int level = 0; level < 4; level++) {
			var child = new GameObject("level");
			child.transform.parent = housead.transform;
			housead = child;
		}
		// tempmat is set right after AddComponent, before any Start message reaches the component.
		housead.AddComponent(typeof(houseadnew));
		housead.GetComponent<houseadnew>().tempmat = new Material();
		var buy = new GameObject("buy");
		buy.AddComponent(typeof(tk2dButton));
		buy.AddComponent(typeof(Buybutton));
		buy.GetComponent<Buybutton>().buyId = "removeads";
		var ads = new GameObject("ads");
		ads.AddComponent(typeof(ShowAds));
		ads.AddComponent(typeof(adsremoved));
		return new[] { menu, housead, buy, ads };
	}

	public static void Main() {
		var scene = Load();
		foreach (var obj in scene)
			obj.SendMessage("Start");
		for (int frame = 0; frame < 6; frame++)
			foreach (var obj in scene)
				obj.SendMessage("Update");
		// ButtonPressedEvent is a delegate field, so calling it while nothing has subscribed
		// throws NullReferenceException.
		var button = scene[2].GetComponent<tk2dButton>();
		button.ButtonPressedEvent(button);
		scene[1].SendMessage("OnClick");
		// GetComponent gives null when scene[1] has no UITexture, so this line needs one to have
		// been added by then.
		System.Console.WriteLine(scene[0].name + " " + scene[1].GetComponent<UITexture>().material.mainTexture.bytes.Length);
		Object.Destroy(scene[1]);
	}
}
