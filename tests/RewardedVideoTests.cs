using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>
/// The reward button and the Admob video, joined as the start joins them; the stand-ins hold static state.
/// </summary>
public class RewardedVideoTests
{
	private readonly RewardBasedVideoAd network=RewardBasedVideoAd.Instance;
	private readonly RewardedVideoScript button;

	public RewardedVideoTests()
	{
		var admob=AdmobRewardedIntertstitial.Instance;
		// Failing the answer clears any Admob request a previous test left waiting; with none
		// waiting it does nothing.
		network.AnswerLoad(false);
		admob.isAdAvailable=false;
		Advertisement.NextResult=null;
		button=new GameObject("RewardButton").AddComponent<RewardedVideoScript>();
		button.NovideoText=new GameObject("NovideoText");
		button.CompletevideoText=new GameObject("CompletevideoText");
		// A GameObject starts active, so both notices are switched off here and the asserts see
		// only what a press turned on.
		button.NovideoText.SetActive(false);
		button.CompletevideoText.SetActive(false);
		button.Admobvideo=admob;
	}

	private static int Coins => PlayerPrefs.GetInt("Currency");

	[Fact]
	public void FinishedUnityVideoPaysAndHidesBannerWhileSkipOrFailurePaysNothing()
	{
		var banner=Z.Ads.Instance.Banner;
		banner.Show();
		button.Admobvideo.Load();
		network.AnswerLoad(true);
		foreach(var result in new[]{ShowResult.Skipped,ShowResult.Failed})
		{
			int coins=Coins;
			Advertisement.NextResult=result;
			button.ShowRewardedAd();
			Assert.Equal(coins,Coins);
			Assert.True(banner.IsShown);
		}
		int completed=0;
		button.RewardedVideoCompleted+=()=>completed++;
		// Zero here lets the check below show that a finished video puts the time scale back to 1.
		Time.timeScale=0;
		int before=Coins;
		Advertisement.NextResult=ShowResult.Finished;
		button.ShowRewardedAd();
		Assert.Equal(before+1000,Coins);
		Assert.Equal(1,Time.timeScale);
		Assert.Equal(1,completed);
		Assert.True(button.CompletevideoText.activeSelf);
		Assert.False(banner.IsShown);
		// Unity Ads went first: the loaded Admob video still waits.
		Assert.True(button.Admobvideo.isAdAvailable);
	}

	[Fact]
	public void AdmobVideoPlaysWhenUnityAdsHasNoneAndItsRewardPaysOnce()
	{
		button.Admobvideo.Load();
		network.AnswerLoad(true);
		int before=Coins;
		button.ShowRewardedAd();
		Assert.Equal(before+1000,Coins);
		// After paying, a fresh Admob request should be waiting; failing it leaves no video, so
		// the next press pays nothing.
		Assert.NotNull(network.PendingAdUnitId);
		network.AnswerLoad(false);
		button.ShowRewardedAd();
		Assert.Equal(before+1000,Coins);
		Assert.True(button.NovideoText.activeSelf);
	}

	[Fact]
	public void NoVideoNoticeShownWhenNeitherIsReady()
	{
		int before=Coins;
		button.ShowRewardedAd();
		Assert.True(button.NovideoText.activeSelf);
		Assert.Equal(before,Coins);
	}

	[Fact]
	public void AdmobVideoIsRequestedAgainAfterAFailureButNotWhileOneWaits()
	{
		var admob=button.Admobvideo;
		admob.Load();
		network.AnswerLoad(false);
		admob.Load();
		Assert.Equal(Z.ZSettings.Instance.GetAdmobRewadedAdId(),network.PendingAdUnitId);
		network.AnswerLoad(true);
		Assert.True(admob.isAdAvailable);
		admob.Load();
		// Null means Load sent no request while a loaded video was still available.
		Assert.Null(network.PendingAdUnitId);
	}
}
