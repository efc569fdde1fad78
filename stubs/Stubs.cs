// Stand-ins for the Unity engine and the StartApp and Google Mobile Ads SDKs.
using System;
using System.Collections;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	/// <summary>
	/// Imitates Unity's frame loop: each console line becomes a message sent to both scripts with
	/// OnGUI, then their coroutines step.
	/// </summary>
	public class MonoBehaviour {
		List<IEnumerator> coroutines = new();
		/// <summary>
		/// Unity runs the routine at once to its first yield; this only queues it.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) => coroutines.Add(routine);
		// The engine: a scene of both scripts, then a frame for Start and one per line read,
		// each calling that message, then OnGUI, then stepping the coroutines.
		static void Main(string[] args) {
			MonoBehaviour[] scene = { new AdsScript(), new Reklamm { bannerCaPub = args[0], fullCaPub = args[1] } };
			for (var message = "Start"; message != null; message = Console.ReadLine())
				foreach (var script in scene) {
					foreach (var name in new[] { message, "OnGUI" })
						script.GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(script, null);
					script.coroutines.RemoveAll(routine => !routine.MoveNext());
				}
		}
	}
}

namespace StartApp {
	public static class StartAppWrapper {
		public enum BannerType { AUTOMATIC }
		public enum BannerPosition { BOTTOM }
		static bool adReady, splashShown;
		public static void init() => Console.WriteLine("StartApp init");
		public static void loadAd() => adReady = true;
		public static void showAd() {
			if (adReady) Console.WriteLine("StartApp full-screen ad");
			adReady = false;
		}
		public static void addBanner(BannerType type, BannerPosition position) => Console.WriteLine($"StartApp {type} banner at {position}");
		public static void showSplash() {
			if (!splashShown) Console.WriteLine("StartApp splash");
			splashShown = true;
		}
	}
}

namespace GoogleMobileAds.Api {
	public enum AdSize { SmartBanner }
	public enum AdPosition { Bottom }
	public class AdRequest {
		public class Builder {
			public AdRequest Build() => new();
		}
	}
	public class BannerView(string adUnitId, AdSize size, AdPosition position) {
		public void LoadAd(AdRequest request) => Console.WriteLine($"AdMob {size} banner {adUnitId} at {position}");
		public void Destroy() { }
	}
	public class InterstitialAd(string adUnitId) {
		bool loaded;
		public void LoadAd(AdRequest request) => loaded = adUnitId != "";
		public bool IsLoaded() => loaded;
		public void Show() => Console.WriteLine($"AdMob interstitial {adUnitId}");
	}
}
