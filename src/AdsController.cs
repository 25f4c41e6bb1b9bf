using System;
using UnityEngine;
using GoogleMobileAds.Api;

public class AdsController : MonoBehaviour
{
	public string interstitialId;
	public GameObject menu;
	private InterstitialAd interstitial;

	void Start()
	{
		interstitial = new InterstitialAd(interstitialId);
		interstitial.OnAdClosed += HandleOnAdClosed;
		interstitial.LoadAd(new AdRequest.Builder().Build());
	}

	// Sent by MenuController1.UnlockByWatchVid from the locked map's button.
	void showAdMobIntertitialMap()
	{
		if (interstitial.IsLoaded())
		{
			interstitial.Show();
		}
	}

	// The ad was watched: the menu unlocks the shown map, and the next ad loads for the next map.
	void HandleOnAdClosed(object sender, EventArgs args)
	{
		menu.SendMessage("UnlokMapReward");
		interstitial.LoadAd(new AdRequest.Builder().Build());
	}
}
