// Plain stand-ins for the ad SDKs (AdMob, Unity Ads, Heyzap, AppLovin, StartApp), which need a
// device and their ad servers: they show nothing. The AdMob one keeps the names of the banners on
// screen.
using System.Collections.Generic;

namespace admob
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);
        public AdSize(int width, int height) { }
    }

    public enum AdPosition { TOP_LEFT, TOP_RIGHT, BOTTOM_LEFT }

    public class Admob
    {
        static readonly Admob instance = new Admob();
        public static Admob Instance() => instance;

        /// <summary>The names of the banners and native banners on screen.</summary>
        public readonly SortedSet<string> banners = new();

        public void initAdmob(string bannerID, string fullID) { }
        public void loadInterstitial() { }
        public void showInterstitial() { }
        public void showBannerRelative(AdSize size, AdPosition position, int marginY, string instanceName) => banners.Add(instanceName);
        public void removeBanner(string instanceName) => banners.Remove(instanceName);
        public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string nativeID, string instanceName) => banners.Add(instanceName);
        public void removeNativeBanner(string instanceName) => banners.Remove(instanceName);
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Initialize(string gameId) { }
    }
}

namespace Heyzap
{
    public static class HeyzapAds
    {
        public static void Start(string publisherId, int options) { }
    }

    public static class HZInterstitialAd
    {
        public static void Fetch() { }
    }

    public static class HZVideoAd
    {
        public static void Fetch() { }
    }
}

public static class AppLovin
{
    public static void InitializeSdk() { }
    public static void SetSdkKey(string sdkKey) { }
    public static void PreloadInterstitial() { }
}

namespace StartApp
{
    public static class StartAppWrapper
    {
        public static void init() { }
        public static void loadAd() { }
        public static void showSplash() { }
    }
}
