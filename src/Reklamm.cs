/*
 * Shows Google Mobile Ads: a bottom smart banner is requested once at Start, each ShowFull call
 * loads a fresh interstitial that a coroutine shows once it is ready, and the banner is destroyed
 * with this object.
 */
using System.Collections;
using GoogleMobileAds.Api;
using UnityEngine;
public class Reklamm : MonoBehaviour
{
    public string bannerCaPub;
    public string fullCaPub;
    InterstitialAd reklamObjesi;
    BannerView banner;

    private void Start()
    {
        //Banner sistemi

        banner = new BannerView(bannerCaPub, AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest reklamIstegi = new AdRequest.Builder().Build();
        banner.LoadAd(reklamIstegi);
    }

    public void ShowFull()
    {
        reklamObjesi = new InterstitialAd(fullCaPub);
        var reklamCereceve = new AdRequest.Builder().Build();
        reklamObjesi.LoadAd(reklamCereceve);
        StartCoroutine(ReklamiGoster(reklamObjesi));
    }

    /// <summary>
    /// Polls IsLoaded once per frame; if loading never succeeds, this keeps waiting until the
    /// component stops.
    /// </summary>
    IEnumerator ReklamiGoster(InterstitialAd reklamObjesi)
    {
        while (!reklamObjesi.IsLoaded())
        {
            yield return null;
        }

        reklamObjesi.Show();
    }

    void OnDestroy()
    {
        // The null check covers destruction before Start created the banner.
        banner?.Destroy();
    }

}
