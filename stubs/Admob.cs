// Stand-in for the AdmobMIRETRA ad plugin: records whether the banner is shown and each
// interstitial shown.
using UnityEngine;

public static class AdmobMIRETRA
{
    public static bool BannerShown { get; internal set; }

    public static void _showBanner() => BannerShown = true;

    public static void _hideBanner() => BannerShown = false;
}

public static class AdmobMIRETRA_Interstitial
{
    public static int Shown { get; internal set; }

    public static void _showInterstitialImmediately()
    {
        Shown++;
        Engine.Log("interstitial shown");
    }
}
