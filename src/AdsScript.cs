/*
 * Unity component that initializes the StartApp wrapper and loads an ad on start, then offers
 * calls for a bottom banner and full-screen ads.
 */
using UnityEngine;

public class AdsScript : MonoBehaviour {

	private void Start() {
		StartApp.StartAppWrapper.init ();
		StartApp.StartAppWrapper.loadAd ();

	}
	public void ShowBanner() {
		StartApp.StartAppWrapper.addBanner (StartApp.StartAppWrapper.BannerType.AUTOMATIC, StartApp.StartAppWrapper.BannerPosition.BOTTOM);
	}
	public void ShowFull() {
		StartApp.StartAppWrapper.showAd ();
		// Loads another ad right after showing one, so the next ShowFull call has one to show.
		StartApp.StartAppWrapper.loadAd ();
	}
	public void OnGUI() {
		StartApp.StartAppWrapper.showSplash();
	}

}
