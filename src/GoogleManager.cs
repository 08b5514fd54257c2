// Google services of the menu: the review prompt, the no-video notice, and cloud save/load, which need sign-in.
using UnityEngine;

public class GoogleManager : MonoBehaviour
{
    static GoogleManager s_instance;
    public static GoogleManager instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(GoogleManager)) as GoogleManager;
            }
            return s_instance;
        }
    }

    public GameObject reviewPopup;

    /// <summary>Asks for a review until the player has been to the store page (Review_Button adds 2 to reviewCount).</summary>
    public void ShowReview()
    {
        if (GameStateManager.Instance.reviewCount == 0)
        {
            reviewPopup.SetActive(true);
        }
    }

    public void ReviewOut()
    {
        reviewPopup.SetActive(false);
    }

    public void OnAlertAdmob()
    {
        ServerManager.instance.ShowPopupByLanguage("동영상 광고가 준비되지 않았습니다.\n잠시 후 다시 시도해주세요.", "The video ad is not ready.\nPlease try again later.", "動画広告の準備ができていません。\nしばらくしてから再試行してください。", "视频广告尚未准备好。\n请稍后再试。", "視頻廣告尚未準備好。\n請稍後再試。");
    }

    public void OnAlertSave()
    {
        if (SignedIn())
        {
            ServerManager.instance.UserDataBackup();
        }
    }

    public void OnAlertLoad()
    {
        if (SignedIn())
        {
            PlayCloudDataManager.Instance.LoadFromCloudListData(json =>
            {
                ADHDataManager.instance.SaveJsontoLocal(json);
                ServerManager.instance.InitSetting();
            });
        }
    }

    // Cloud data belongs to the signed-in player; without sign-in the player is told to log in.
    bool SignedIn()
    {
        if (!Social.localUser.authenticated)
        {
            ServerManager.instance.ShowPopupByLanguage("로그인이 필요합니다.", "Login is required.", "ログインが必要です。", "需要登录。", "需要登錄。");
        }
        return Social.localUser.authenticated;
    }
}
