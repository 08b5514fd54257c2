// Unity Ads rewarded video: a video watched to the end grants the free reward a skip ticket grants.
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAdManager : MonoBehaviour
{
    static UnityAdManager s_instance;
    public static UnityAdManager ins
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(UnityAdManager)) as UnityAdManager;
            }
            return s_instance;
        }
    }

    public string gameId;
    public string rewarded_video_id = "rewardedVideo";

    void Awake()
    {
        Advertisement.Initialize(gameId);
    }

    public void ShowRewardedAd()
    {
        Advertisement.Show(rewarded_video_id, new ShowOptions { resultCallback = HandleShowResult });
    }

    void HandleShowResult(ShowResult result)
    {
        Debug.Log("Rewarded video: " + result);
        // The watched video stands for one skip ticket: the skip path of FreeReward_Button_Yes grants the
        // reward and uses the ticket up. Only with the reward panel open, where that path grants.
        if (result == ShowResult.Finished && MainMenuManager.Instance.gameObject.transform.parent.GetChild(2).gameObject.activeSelf)
        {
            MainMenuManager.Instance.movie_skip_count++;
            MainButtonManager.Instance.FreeReward_Button_Yes();
        }
    }
}
