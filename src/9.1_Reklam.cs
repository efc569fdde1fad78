using System.Collections;
using GoogleMobileAds.Api;
using UnityEngine;
public class Reklamm : MonoBehaviour
{
    public string bannerCaPub;
    public string fullCaPub;
    InterstitialAd reklamObjesi;

    private void Start()
    {
        //Banner sistemi

        BannerView banner = new BannerView(bannerCaPub, AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest reklamIstegi = new AdRequest.Builder().Build();
        banner.LoadAd(reklamIstegi);
    }

    public void ShowFull()
    {
        // Each call replaces the ad; waiting coroutines read this field.
        reklamObjesi = new InterstitialAd(fullCaPub);
        var reklamCereceve = new AdRequest.Builder().Build();
        reklamObjesi.LoadAd(reklamCereceve);
        StartCoroutine(ReklamiGoster());
    }

    IEnumerator ReklamiGoster()
    {
        // Checks once per frame; if loading never succeeds, this never exits.
        while (!reklamObjesi.IsLoaded())
        {
            yield return null;
        }

        reklamObjesi.Show();
    }

}
