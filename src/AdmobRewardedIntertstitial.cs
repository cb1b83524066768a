/*
 * Loads and shows a Google Mobile Ads rewarded video through one shared RewardBasedVideoAd
 * instance. Init fetches that instance and makes the first request. Each request attaches the
 * event handlers. HandleAdLoaded raises isAdAvailable, and show consumes the loaded ad and queues
 * the next request. A completed reward adds 1000 to the saved "Currency" preference.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using GoogleMobileAds.Api;
public class AdmobRewardedIntertstitial : Singleton<AdmobRewardedIntertstitial>
{
	private RewardBasedVideoAd _RewardBasedVideoAd;
	/// <summary>
	/// Only HandleAdLoaded sets this true, and only show sets it false, so it marks whether a
	/// loaded ad is waiting.
	/// </summary>
	public bool isAdAvailable;

 
    void Awake()
    {
        base.Awake();
		Debug.Log("[AdmobRewardedIntertstitial] Awake Called of: "+gameObject.name);
    }
	
	 // Update is called once per frame
	void Update () 
	{
	
	}
	
	  
    protected override void Init()
	{
		Debug.Log("[AdmobRewardedIntertstitial] Init Called of: "+gameObject.name);
		
		// Init must run before show or Load, because both use this field.
		_RewardBasedVideoAd=RewardBasedVideoAd.Instance;
		requestVideoInterstitial();
	}
	void requestVideoInterstitial()
	{
		AdRequest request = new AdRequest.Builder()
			.AddTestDevice("SIMULATOR")
			.AddKeyword("unity")
			.Build();
				
				var adUnitId = Z.ZSettings.Instance.GetAdmobRewadedAdId();
		_RewardBasedVideoAd.LoadAd(request,adUnitId);
		
		  print("[AdmobBanner]-> InstentiateBanner ()--ID:"+ adUnitId);
		 // Register for ad events.
        _RewardBasedVideoAd.OnAdLoaded -= HandleAdLoaded;
        _RewardBasedVideoAd.OnAdFailedToLoad -= HandleAdFailedToLoad;
        _RewardBasedVideoAd.OnAdOpening -= HandleAdOpened;
        _RewardBasedVideoAd.OnAdClosed -= HandleAdClosed;
        _RewardBasedVideoAd.OnAdRewarded -= Onrewarded;
        _RewardBasedVideoAd.OnAdLeavingApplication -= HandleAdLeftApplication;
        // The removals just above run first, so repeated calls from show and Load leave each
        // handler attached once instead of stacking a copy per request.
        _RewardBasedVideoAd.OnAdLoaded += HandleAdLoaded;
        _RewardBasedVideoAd.OnAdFailedToLoad += HandleAdFailedToLoad;
        _RewardBasedVideoAd.OnAdOpening += HandleAdOpened;
        _RewardBasedVideoAd.OnAdClosed += HandleAdClosed;
        _RewardBasedVideoAd.OnAdRewarded += Onrewarded;
        _RewardBasedVideoAd.OnAdLeavingApplication += HandleAdLeftApplication;
	}
	public void Onrewarded(object sender, EventArgs args)
    {
		Debug.Log("[AdmobRewardedIntertstitial]->onrewarded event received.");
	  
			// GetInt returns 0 for a missing key, so the first reward stores 1000, and a balance
			// of 2500 becomes 3500.
			PlayerPrefs.SetInt("Currency",PlayerPrefs.GetInt("Currency")+1000);
	}

	public void HandleAdLoaded(object sender, EventArgs args)
    {
         Debug.Log("[AdmobRewardedIntertstitial]->HandleAdLoaded event received.");
		 isAdAvailable=true;
    }
   
    public void HandleAdFailedToLoad(object sender, EventArgs args)
    {
		   Debug.Log("[AdmobRewardedIntertstitial]->HandleAdFailedToLoad event received.");
    }
    
	public void HandleAdOpened(object sender, EventArgs args)
    {
		 Debug.Log("[AdmobRewardedIntertstitial]->HandleAdOpened event received.");
    }

	public void HandleAdClosing(object sender, EventArgs args)
    {
        MonoBehaviour.print("[AdmobRewardedIntertstitial]->HandleAdClosing event received.");
    }

    
	public void HandleAdClosed(object sender, EventArgs args)
    {
		   Debug.Log("[AdmobRewardedIntertstitial]->HandleAdClosed event received.");
    }

    public void HandleAdLeftApplication(object sender, EventArgs args)
    {
			Debug.Log("[AdmobRewardedIntertstitial]->HandleAdLeftApplication event received.");
    }
	
	 
    
    public void show()
	{
		if(isAdAvailable)
		{
		_RewardBasedVideoAd.Show();
			// The flag is cleared before the new request, so it stays false until the next
			// HandleAdLoaded.
			isAdAvailable=false;
			requestVideoInterstitial();
		}
	}
	public void Load()
	{
		// Skips a new request while a loaded ad is still unused.
		if(!isAdAvailable)
			requestVideoInterstitial();
	}
}
