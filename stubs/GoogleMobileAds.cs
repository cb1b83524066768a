// Stand-in for Google Mobile Ads, which can't run here: nothing is fetched or shown. A load waits
// until whoever plays the network (the start or a test) answers it with AnswerLoad.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public Builder AddTestDevice(string deviceId)
			{
				return this;
			}

			public Builder AddKeyword(string keyword)
			{
				return this;
			}

			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class RewardBasedVideoAd
	{
		public static readonly RewardBasedVideoAd Instance=new RewardBasedVideoAd();

		public event EventHandler OnAdLoaded, OnAdFailedToLoad, OnAdOpening, OnAdClosed, OnAdRewarded, OnAdLeavingApplication;

		private bool loaded;

		/// <summary>
		/// The ad unit id of the request that waits for an answer; null when none waits.
		/// </summary>
		public string PendingAdUnitId { get; private set; }

		public void LoadAd(AdRequest request,string adUnitId)
		{
			PendingAdUnitId=adUnitId;
		}

		/// <summary>
		/// Answers the waiting request, as the network would, raising OnAdLoaded or OnAdFailedToLoad.
		/// </summary>
		public void AnswerLoad(bool isLoaded)
		{
			if(PendingAdUnitId==null)
				return;
			PendingAdUnitId=null;
			loaded=isLoaded;
			(isLoaded ? OnAdLoaded : OnAdFailedToLoad)?.Invoke(this,EventArgs.Empty);
		}

		public void Show()
		{
			if(!loaded)
				return;
			loaded=false;
			OnAdOpening?.Invoke(this,EventArgs.Empty);
			OnAdRewarded?.Invoke(this,EventArgs.Empty);
			OnAdClosed?.Invoke(this,EventArgs.Empty);
		}
	}

	public class BannerView
	{
		public bool IsShown { get; private set; }

		public BannerView(string adUnitId,AdSize size,AdPosition position)
		{
		}

		public void LoadAd(AdRequest request)
		{
		}

		public void Show()
		{
			IsShown=true;
		}

		public void Hide()
		{
			IsShown=false;
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner=new AdSize();
	}

	public enum AdPosition { Bottom }
}
