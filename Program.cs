// The start: does Unity's part (the scene's objects, the inspector's fields, the presses of the
// reward button) and the ad networks' answers, so that the scripts in src/ run here.
using System;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;

public static class Program
{
	public static void Main(string[] args)
	{
		if(args.Length==0||Array.Exists(args,word=>word!="admob"&&word!="none"&&!Enum.IsDefined(typeof(ShowResult),word)))
		{
			Console.WriteLine("Each word is one press of the reward button: Finished, Skipped, Failed, admob or none (see README.md).");
			return;
		}
		var ads=Z.Ads.Instance;
		var button=new GameObject("RewardButton").AddComponent<RewardedVideoScript>();
		button.NovideoText=new GameObject("NovideoText");
		button.CompletevideoText=new GameObject("CompletevideoText");
		button.Admobvideo=AdmobRewardedIntertstitial.Instance;
		button.RewardedVideoCompleted+=()=>Console.WriteLine("[Game]-> RewardedVideoCompleted");
		foreach(var word in args)
		{
			Console.WriteLine("== press: "+word);
			// The last press's notices have faded, and the game's screen asks for an Admob video unless one waits.
			button.NovideoText.SetActive(false);
			button.CompletevideoText.SetActive(false);
			button.Admobvideo.Load();
			if(word=="admob"||word=="none")
				RewardBasedVideoAd.Instance.AnswerLoad(word=="admob");
			else
				Advertisement.NextResult=Enum.Parse<ShowResult>(word);
			button.ShowRewardedAd();
			Console.WriteLine("coins: "+PlayerPrefs.GetInt("Currency")+", no video notice: "+button.NovideoText.activeSelf+", complete notice: "+button.CompletevideoText.activeSelf+", banner shown: "+ads.Banner.IsShown);
		}
	}
}
