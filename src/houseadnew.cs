/*
 * Fetches a banner description over HTTP, splits it on "-vg-" into a click URL (part 1) and an
 * image URL (part 2), downloads the image into a 300x250 texture, and shows it through a UITexture
 * added to this object. A click, accepted only after loading finishes, requests the click URL with
 * givelink=1 appended and opens the returned text with Application.OpenURL.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

[AddComponentMenu("NGUI/Interaction/Button")]
public class houseadnew : MonoBehaviour {

	
	string bannerid = "YOUR_BANNER_SLOT_ID";
	Texture2D bannerimg;
	string bannerurl;
	bool loadedinfo;
	
	public int bwidth = 200;
	public int bheight = 166;
	
	public float bxp =0.75f;
	public float byp = 0.4f;
	

	public int timer = 0;

	public bool destroyads;


	float ratioscale;
	float newObjectWidth;
	float newObjectHeight;
	

	void Start(){
		// Renames the ancestor four levels up to housead, so this object needs at least four
		// parents.
		transform.parent.parent.parent.parent.name = "housead";

		StartCoroutine(loadbanner());

	}

	public static UIButton current;
	
	public List<EventDelegate> onClick = new List<EventDelegate>();

	void OnClick ()
	{

		print ("click");
		
		if (loadedinfo)
		StartCoroutine(makeclick());
	}
	
	public Material tempmat;
	IEnumerator loadbanner(){

		print(" loadhttp://ads.example/md.request.php?s="+bannerid+"&o=823152daa9ed71f2&rt=android_app&u=Mozilla&o2=null&t=0&connection_type=null&listads=&c.mraid=1&sdk=banner&u_wv=MozillaAndroid");
			WWW www = new WWW("http://ads.example/md.request.php?s="+bannerid+"&o=823152daa9ed71f2&rt=android_app&u=Mozilla&o2=null&t=0&connection_type=null&listads=&c.mraid=1&sdk=banner&u_wv=MozillaAndroid") ;
			yield return www ;



		var arr = www.text.Split(new string[] { "-vg-" }, StringSplitOptions.None);
		// Fewer than three parts means no usable response; loading stops and loadedinfo stays
		// false, so clicks are ignored.
		if (arr.Length < 3) yield break;
		bannerurl = arr[1];
		
				www = new WWW(arr[2]) ;
				bannerimg = new Texture2D(300,250,TextureFormat.RGB24,false);
				
				yield return www ;
				www.LoadImageIntoTexture(bannerimg) ;
		
		print ("start "+Screen.width);
		newObjectWidth = bwidth;
		newObjectHeight = bheight;
					
			loadedinfo = true;
		
		print ("loadbanner");
		
		gameObject.AddComponent(typeof(UITexture));
			tempmat.mainTexture =bannerimg;
			gameObject.GetComponent<UITexture>().material = tempmat;		
			gameObject.GetComponent<UITexture>().shader = null;

	}

	IEnumerator makeclick(){

			
			WWW www = new WWW( bannerurl+"&givelink=1") ;
			yield return www ; 

			Application.OpenURL(www.text);
			
	}
	void OnDestroy(){

		print ("bye ads");
				

	}
}
