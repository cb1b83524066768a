using UnityEngine;
using GoogleMobileAds.Api;
namespace Z
{
	/// <summary>
	/// Owns the game's Admob banner; RewardedVideoScript hides it after a finished video.
	/// </summary>
	public class Ads : Singleton<Ads>
	{
		public BannerView Banner { get; private set; }

		protected override void Init()
		{
			var BannerId=ZSettings.Instance.AdmobBannerAdId;
			Banner=new BannerView(BannerId,AdSize.Banner,AdPosition.Bottom);
			Banner.LoadAd(new AdRequest.Builder().Build());
			Banner.Show();
			Debug.Log("[Ads]-> Init()--Banner ID:"+BannerId);
		}

		public void ShowBanner(bool show)
		{
			if(show)
				Banner.Show();
			else
				Banner.Hide();
		}
	}
}
