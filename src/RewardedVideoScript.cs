using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class RewardedVideoScript : MonoBehaviour
{
    public AdmobRewardedIntertstitial Admobvideo;
    public GameObject NovideoText;
    public GameObject CompletevideoText;

    public event System.Action RewardedVideoCompleted;
    public event System.Action UINeedsUpdate;

    // Update is called once per frame
    void Update()
    {

    }

    public void ShowRewardedAd()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback =  HandleShowResult;

        // Unity Ads is tried first; the Admob video is only a fallback.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            Advertisement.Show("rewardedVideo", options);
        }
        else if(Admobvideo.isAdAvailable)
        {
            Admobvideo.show();
        }
        else
        {
            // Turning the notice off before on makes it appear again even if it is already active.
            NovideoText.SetActive(false);
            NovideoText.SetActive(true);

        }
    }

    // When the ShowOptions is passed to the ShowAd call as an argument, the result 
    // is returned to the included function, processing the result passed into 
    // that function. The result can have 1 of three react paths: Finished, 
    // Skipped, and Failed.
    void HandleShowResult(ShowResult result)
    {
        // Only Unity Ads results arrive here; the Admob reward is credited in its own Onrewarded.
        switch (result)
        {
            case ShowResult.Finished:
                {
                    Debug.Log("The ad was successfully shown.....");
                    // Reward the user for watching the add to completion.
                    PlayerPrefs.SetInt("Currency",PlayerPrefs.GetInt("Currency")+1000);
					
					Time.timeScale =1;
                    
                    // Coins are credited regardless; the success notice shows only when something
                    // subscribes to RewardedVideoCompleted.
                    if (RewardedVideoCompleted != null)
                    {
						  Debug.Log("The fdfgdgad was successfully shown.....");
                        RewardedVideoCompleted();
                        CompletevideoText.SetActive(false);
                        CompletevideoText.SetActive(true);

                    }
                    // The banner is hidden only after a finished video, not on skip or failure.
                    Z.Ads.Instance.ShowBanner(false);
                    break;
                }

            case ShowResult.Skipped:
                {
                    // Do not reward the user for skipping the ad.
                    Debug.Log("The ad was skipped before reaching the end.");
                    break;
                }
            case ShowResult.Failed:
                {
                    Debug.LogError("The ad failed to be shown.");
                    break;
                }
        }
    }
}
