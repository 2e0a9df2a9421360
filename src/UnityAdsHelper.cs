using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class UnityAdsHelper : MonoBehaviour
{
  public Text tp;
	 public int tpoint;

    private const string android_game_id = "YOUR_ANDROID_GAME_ID";
    private const string ios_game_id = "YOUR_IOS_GAME_ID";

private const string rewarded_video_id = "rewardedVideo";

	private void Start()
	{
		Initialize();
	}

   	 private void Update()
	{
	
		tp.text = "" + PlayerPrefs.GetInt("tpt");
	
	}

    private void Initialize()
    {
#if UNITY_ANDROID
        Advertisement.Initialize(android_game_id);
#elif UNITY_IOS
        Advertisement.Initialize(ios_game_id);
#endif
    }

    public void ShowRewardedAd()
    {
        if (Advertisement.IsReady(rewarded_video_id))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show(rewarded_video_id, options);
        }
    }

    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
				tpoint = PlayerPrefs.GetInt("tpt");
				tpoint = tpoint + 2;
				PlayerPrefs.SetInt("tpt",tpoint);
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
}
