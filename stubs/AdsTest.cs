// Stands in for the game's AdMob ads: logs what they would show.
using UnityEngine;

public static class AdsTest {
	public static void InitializAds () => Debug.Log ("Ads initialized");
	public static void _ShowAdmobIntertitial () => Debug.Log ("Interstitial shown");
}
