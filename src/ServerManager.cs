// Talks to the game's server (backup, coupons, time) and loads the local save into the managers; shows server notices.
using System;
using GameServer;
using UnityEngine;

public class ServerManager : MonoBehaviour
{
    static ServerManager s_instance;
    public static ServerManager instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(ServerManager)) as ServerManager;
            }
            return s_instance;
        }
    }

    public string deviceID;
    public UILabel userId;
    public GameObject ProcessPopupObj;
    public GameObject RestartPopupObject;
    // The notice popup and its text.
    public GameObject popupObj;
    public UILabel popupLabel;

    void Awake()
    {
        deviceID = SystemInfo.deviceUniqueIdentifier;
    }

    public void ShowPopup(string text)
    {
        popupLabel.text = text;
        popupObj.SetActive(true);
    }

    /// <summary>Shows the text for MainButtonManager.lig_language: Korean, English, Japanese, Simplified, Traditional Chinese (5 and others read Korean).</summary>
    public void ShowPopupByLanguage(params string[] texts)
    {
        int lang = MainButtonManager.Instance.lig_language;
        ShowPopup(texts[lang > 0 && lang < texts.Length ? lang : 0]);
    }

    /// <summary>Loads the local save into the managers and applies the equipped room items. With no save the defaults
    /// stand; a save that cannot be read throws, which the engine logs, and the defaults stand as well.</summary>
    public void InitSetting()
    {
        string json = ADHDataManager.instance.LoadJsonFromLocal();
        if (json == null)
        {
            return;
        }
        JsonUtility.FromJson<LIGDataClass>(json).ApplyValues();
        MainButtonManager.Instance.BabyRoomInit();
    }

    /// <summary>After sign-in: a player without a local save gets the backup the server keeps for this id.</summary>
    public void InitDataManager()
    {
        string backup = GameServerApi.LoadBackup(deviceID);
        if (backup != null && ADHDataManager.instance.LoadJsonFromLocal() == null)
        {
            ADHDataManager.instance.SaveJsontoLocal(backup);
            InitSetting();
        }
    }

    public void UserDataBackup()
    {
        string json = ADHDataManager.instance.LoadJsonFromLocal();
        if (json != null)
        {
            GameServerApi.SaveBackup(deviceID, json);
        }
    }

    public void GetCoupon(string coupon)
    {
        if (GameServerApi.CheckCoupon(coupon))
        {
            ShowPopupByLanguage("쿠폰이 입력되었습니다.", "Coupon has been entered.", "クーポンが入力されました。", "优惠券已经输入。", "優惠券已經輸入。");
        }
        else
        {
            ShowPopupByLanguage("유효하지 않은 쿠폰입니다.", "This coupon is not valid.", "無効なクーポンです。", "优惠券无效。", "優惠券無效。");
        }
    }

    /// <summary>
    /// Takes the time from the server. A free-reward wait begun before a restart (lastADView, seconds since
    /// 2018-01-01) goes on from the time since; MainMenuManager.Update ends it at once when it is over.
    /// </summary>
    public void GetServerTime()
    {
        TimeSpan sinceBase = GameServerApi.GetTime() - new DateTime(2018, 1, 1, 0, 0, 0, 0).ToLocalTime();
        if (MainButtonManager.Instance.movie_count > 0 && !MainMenuManager.Instance.movie_State)
        {
            MainMenuManager.Instance.movie_State = true;
            MainMenuManager.Instance.movie_delayTime = (float)(sinceBase.TotalSeconds - MainButtonManager.Instance.lastADView);
        }
    }
}
