using UnityEngine;

[System.Serializable]
public class AdmobInterstitial : MonoBehaviour {

	// Singleton instance.
	private static AdmobInterstitial s_Controller;

	// Java interface.
	private static AndroidJavaObject jo;

	private static int iTime;
	public bool bol_ = true;

	//InterUnit_Id = Set your Uniint ID here.
	public static string InterUnit_Id = "ca-app-pub-0000000000000000/0000000000";

	public virtual void Awake () 
	{
		s_Controller = this;

		//Add here your Unit id for Interstitial ads
		jo = new AndroidJavaObject("com.example.googleplayplugin.playads");
		// Requests the interstitial at scene start, so Update can show it once loaded.
		jo.Call("playintads", InterUnit_Id);
	}

	public virtual void Update() {
		// Polled every frame; bol_ is cleared before the display call so the interstitial is shown
		// at most once, even if the plugin keeps reporting it loaded.
		if(jo.Call<bool>("isInterstitialLoaded") && bol_)
		{
			bol_ = false;
			jo.Call("displayInterstitial");
		}
	}
}
