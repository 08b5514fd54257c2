/*
 * Runs the options and pause menu: opening and closing the panel, pausing through Time.timeScale,
 * mute and volume controls, the exit-confirm panel, restart and external links. Update applies the
 * time scale every frame. While isGamePause is set it holds timeScale at 0 and gameState at 5.
 * Otherwise, unless GameStateManager is rewinding, it sets timeScale to 1 and moves state 5 back
 * to IndexManager.게임_진행 once isGameStart is true. Option_Exit, CloseTheDoor and SetClickNo use the
 * same resume steps: restore the map scroll speed, set isGameStart and reset the time scale.
 * Restart_Button backs up user data and either reloads "Main" or shows an interstitial ad,
 * depending on connectivity, platform and ad state.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using System;

public class OptionButtonManager : MonoBehaviour
{
    private static OptionButtonManager s_instance;

    /// <summary>
    /// Same lazy FindObjectOfType lookup and cache as the other menu singletons. It returns null if
    /// no instance exists in the scene.
    /// </summary>
    public static OptionButtonManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(OptionButtonManager)) as OptionButtonManager;
            }
            return s_instance;
        }
    }

    public UISlider musicSlider;
    public UISlider soundSlider;
    private bool optionOn;
    //돌아가기 움직임
    public float ex_mapSpeed;
    public bool carStart;
    public float carCall;

    public GameObject exitPanel;
    private bool isExitPanel;
    public GameObject checkingBox;

    public GameObject[] babys;

    public bool isExitPanelActive;

    public GameObject shopUI;

    public GameObject a;
    public GameObject b;

    public GameObject black;

    public GameObject charTestObj;
    public GameObject langSelectObj;
    public GameObject faceBookObj;
    public GameObject freeRewardObj;
    public GameObject gallaryObj;
    public GameObject archiveObj;
    public GameObject recordObj;
    public GameObject babySlide;

    public Sprite gameDoingPauseImage;
    public Sprite gameDoingBackgroundImage;
    public UI2DSprite pauseBackgroundImage;
    public GameObject gameDoingPauseUI;

    /// <summary>
    /// Read by Update each frame; while true, the game stays frozen at timeScale 0 in gameState 5.
    /// </summary>
    public bool isGamePause;

    /// <summary>
    /// Sets the button's normal sprite as well as the displayed one, so the UIButton keeps showing
    /// the pause image after its state changes.
    /// </summary>
    public void ChangeSpritePauseImage()
    {
        GetComponent<UI2DSprite>().sprite2D = gameDoingPauseImage;
        GetComponent<UIButton>().normalSprite2D = gameDoingPauseImage;
    }

    // Use this for initialization
    private void Start()
    {
        // Starts the sliders at the stored volumes so the UI matches SoundManager.
        musicSlider.value = SoundManager.GetMusicVolume();
        soundSlider.value = SoundManager.GetSoundVolume();
        isExitPanel = false;
        isExitPanelActive = false;
    }

    public void Option_Button(GameObject Bg)
    {
        Debug.Log(GameStateManager.Instance.gameState);

        // During play, and only when no car process is running, shows the in-game pause overlay.
        if (GameStateManager.Instance.gameState == IndexManager.게임_진행 && !PlayerStateManager.Instance.isCarProcessGoing)
        {

            SoundManager.PlaySound("17_sfx_Pause");
            gameDoingPauseUI.SetActive(true);
        }

        // State 5 is the paused state that Update assigns. The label shows the signed-in user's
        // id, or the device's unique identifier when not signed in.
        if (GameStateManager.Instance.gameState == IndexManager.게임_로고 || GameStateManager.Instance.gameState == 5)
        {
            if (ServerDataWithLogin.instance.evneniaNewisLogin)
            {
                uILabel.text = Social.localUser.id;
            }

            else
            {
                uILabel.text = SystemInfo.deviceUniqueIdentifier;
            }

            // The net effect is a timeScale of 1 if the inner branch runs. Otherwise 0 holds until
            // Update resets it to 1 on a later frame, unless isGamePause is set or a rewind is in
            // progress.
            Time.timeScale = 0;
            if (!PlayerStateManager.Instance.isCarProcessGoing && !PlayerStateManager.Instance.isEvnetDoing)
            {
                Bg.SetActive(true);
                Time.timeScale = 0f;
                GameStateManager.Instance.isGameStart = false;
                PlayerStateManager.Instance.timeScaleTouch.SetActive(false);
                Time.timeScale = 1f;

                optionOn = true;
                SoundManager.PlaySound("17_sfx_Pause");

                GoogleAdMobManager.Instance.isGameDoing = true;
                // The checkbox is shown when either sound or music is muted, matching how
                // Sound_Check treats the two as one setting.
                if (!SoundManager.GetSoundMuted() && !SoundManager.GetMusicMuted()){
                    checkingBox.SetActive(false);
                }else{
                    checkingBox.SetActive(true);
                }
            }
        }
    }

    public void Help_Button(GameObject help_obj)
    {
        help_obj.SetActive(true);
    }

    public void Help_Exit(GameObject help_obj)
    {
        help_obj.SetActive(false);
    }

    public void Option_Exit(GameObject Bg)
    {

        // During play, the speed is restored from ex_mapSpeed when carStart is true. It is set to
        // mapSpeedX_1 only when no job selection, map option or car is active, and otherwise left
        // unchanged. The time-scale touch control is re-enabled only if isTimeScaleAble.
        if (GameStateManager.Instance.gameState == IndexManager.게임_진행)
        {
            optionOn = false;

            if (carStart)
            {
                GameStateManager.Instance.entireMapSpeed.x = ex_mapSpeed;
            }

            if (!GameStateManager.Instance.start_job_sellect && !GameStateManager.Instance.map_option && !carStart)
            {
                GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_1;
            }

            GameStateManager.Instance.isGameStart = true;
            Time.timeScale = 1f;

            Bg.SetActive(false);


            if (PlayerStateManager.Instance.isTimeScaleAble)
            {
                PlayerStateManager.Instance.timeScaleTouch.SetActive(true);
            }

        }
        else
        {
            // Outside play, the panel simply closes and the ad manager is told the game is no
            // longer in progress.
            Time.timeScale = 1f;
            Bg.SetActive(false);
            GoogleAdMobManager.Instance.isGameDoing = false;
        }
    }

    public void MovingToLoadScene()
    {
        ChangeSceneWithString_Load();
    }

    /// <summary>
    /// Flips the checkbox's visibility and then the mute state. If both channels are unmuted, both
    /// are muted. If either is muted, both are unmuted, so sound muted with music on ends with both
    /// unmuted.
    /// </summary>
    public void Sound_Check(GameObject checkbox)
    {
        if (checkbox.activeSelf)
        {
            checkbox.SetActive(false);
        }
        else
        {
            checkbox.SetActive(true);
        }

        if (!SoundManager.GetSoundMuted() && !SoundManager.GetMusicMuted())
        {
            SoundManager.SetSoundMuted(true);
            SoundManager.SetMusicMuted(true);
        }
        else
        {
            SoundManager.SetSoundMuted(false);
            SoundManager.SetMusicMuted(false);
        }
    }

    /// <summary>
    /// Passes the slider value straight through; NGUI sliders run from 0 to 1.
    /// </summary>
    public void SetMusicVolume(UISlider slider)
    {
        SoundManager.SetMusicVolume(slider.value);
    }

    public void SetSoundVolume(UISlider slider)
    {
        SoundManager.SetSoundVolume(slider.value);
    }

    public void Google_Button()
    {
        Debug.Log("Gello world");
    }

    public void Load_Button()
    {
        GoogleManager.instance.OnAlertLoad();
    }

    public void Naver_Button()
    {
        Debug.Log("naverCafe");
        Application.OpenURL("http://community.example/studio");
    }

    public void MoreGames_Button()
    {
        Application.OpenURL("https://store.example/developer");
    }

    public void Review_Button()
    {
        // Adds 2 to reviewCount before opening the store page, then notifies GoogleManager and
        // saves the local data.
        GameStateManager.Instance.reviewCount += 2;
        Application.OpenURL("https://store.example/app");
        GoogleManager.instance.ReviewOut();
        ADHDataManager.instance.SaveLIGDataToLocal();
    }

    public UILabel uILabel;

    /// <summary>
    /// Deactivates the object only if it is currently active in the hierarchy.
    /// </summary>
    void SetFalsePauseGameDoingUI(GameObject pauseUI)
    {
        if (pauseUI.activeInHierarchy == true)
        {
            pauseUI.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the pause UI, shows the restart popup and sets loadState, so MainMenuManager.Awake
    /// hides the title on reload. Offline, or in the editor and on other platforms, "Main" reloads
    /// without a backup. On iOS and Android, user data is always backed up first. If the
    /// interstitial exists, is loaded and ads are not disabled, the ad is shown and no scene change
    /// starts here. Music stops in every case.
    /// </summary>
    public void Restart_Button()
    {
        SetFalsePauseGameDoingUI(gameDoingPauseUI);
        ServerManager.instance.RestartPopupObject.SetActive(true);
        Time.timeScale = 1f;
        SoundManager.Instance.loadState = true;

        if (b.activeInHierarchy)
        {
            b.SetActive(false);
        }
        black.SetActive(true);

        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            Debug.Log("[VERY IMPORTANT] Application.internetReachability NotPossible");
            OptionButtonManager.Instance.ChangeSceneWithString();
        }

        else
        {
            Debug.Log("[VERY IMPORTANT] Application.internetReachability Possible");

            switch (Application.platform)
            {
                // In the editor, and on any other platform, the scene changes directly without a backup.
                default:
                case RuntimePlatform.WindowsEditor:// 플랫폼이 윈도우 에디터일 때
                    {
                        OptionButtonManager.Instance.ChangeSceneWithString();
                    }
                    break;

                case RuntimePlatform.IPhonePlayer://아이폰
                    {
                        if (GoogleAdMobManager.Instance.iosInterstitialAdShop != null)
                        {
                            if (GoogleAdMobManager.Instance.iosInterstitialAdShop.IsLoaded() == true)
                            {
                                if (MainButtonManager.Instance.noInterstitialAd)
                                {
                                    ServerManager.instance.UserDataBackup();
                                    ChangeSceneWithString();
                                }

                                else
                                {
                                    ServerManager.instance.UserDataBackup();
                                    GoogleAdMobManager.Instance.iosInterstitialAdShop.Show();
                                }
                            }

                            else
                            {
                                ServerManager.instance.UserDataBackup();
                                ChangeSceneWithString();
                            }
                        }

                        else
                        {
                            ServerManager.instance.UserDataBackup();
                            ChangeSceneWithString();
                        }

                    }
                    break;

                case RuntimePlatform.Android://안드로이드
                    {
                        if (GoogleAdMobManager.Instance.iosInterstitialAdShop != null)
                        {
                            if (GoogleAdMobManager.Instance.iosInterstitialAdShop.IsLoaded() == true)
                            {
                                if (MainButtonManager.Instance.noInterstitialAd)
                                {
                                    ServerManager.instance.UserDataBackup();
                                    ChangeSceneWithString();
                                }

                                else
                                {
                                    ServerManager.instance.UserDataBackup();
                                    GoogleAdMobManager.Instance.iosInterstitialAdShop.Show();
                                }
                            }

                            else
                            {
                                ServerManager.instance.UserDataBackup();
                                ChangeSceneWithString();
                            }
                        }

                        else
                        {
                            ServerManager.instance.UserDataBackup();
                            ChangeSceneWithString();
                        }

                    }
                    break;
            }
        }

        SoundManager.StopMusic();
    }

    /// <summary>
    /// Loads "Main" asynchronously and waits for it to finish. The coroutine is started by its
    /// string name, so renaming the method breaks ChangeSceneWithString.
    /// </summary>
    IEnumerator ChangeScene()
    {
        AsyncOperation async = Application.LoadLevelAsync("Main");
        yield return async;
    }

    public void ChangeSceneWithString()
    {
        StartCoroutine("ChangeScene");
    }

    /// <summary>
    /// Loads the "Loading" scene the same way and is also started by its string name.
    /// </summary>
    IEnumerator ChangeScene_Load()
    {
        AsyncOperation async = Application.LoadLevelAsync("Loading");
        yield return async;
    }

    public void ChangeSceneWithString_Load()
    {
        StartCoroutine("ChangeScene_Load");
    }

    /// <summary>
    /// Reloads "Main" directly when interstitials are disabled. Otherwise it shows the ad, and any
    /// exception is swallowed, which leaves the scene unchanged.
    /// </summary>
    void InitGoogleAdmob()
    {
        if (MainButtonManager.Instance.noInterstitialAd)
        {
            OptionButtonManager.Instance.ChangeSceneWithString();
        }

        else
        {
            try
            {
                Debug.Log("EVNENIA Load Admob..");
                GoogleAdMobManager.Instance.ShowIntersAD4();
            }

            catch (Exception)
            {
            }
        }
    }
    
    public void GameExit_Button()
    {
        Debug.Log("GameExit");
        Application.Quit();
    }

    public void GameLogout()
    {
        PlayGamesPlatform.Instance.SignOut();
    }

    public void Language_Button()
    {

    }

    /// <summary>
    /// Runs the same resume steps as Option_Exit, then closes the exit panel and clears both exit
    /// flags. It resets the player's playStyle to 0, always re-enables the time-scale touch, and
    /// restarts the player's TweenPosition if it has one.
    /// </summary>
    public void CloseTheDoor()
    {
        optionOn = false;

        if (carStart)
        {
            GameStateManager.Instance.entireMapSpeed.x = ex_mapSpeed;
        }

        if (!GameStateManager.Instance.start_job_sellect && !GameStateManager.Instance.map_option && !carStart)
        {
            GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_1;
        }

        GameStateManager.Instance.isGameStart = true;
        Time.timeScale = 1f;

        exitPanel.SetActive(false);
        isExitPanel = false;
        isExitPanelActive = false;

        PlayerObjectManager.ins.playStyle = 0;
        PlayerStateManager.Instance.timeScaleTouch.SetActive(true);
        if (PlayerObjectManager.ins.GetComponent<TweenPosition>() != null)
        {
            Debug.Log("Hello world");
            PlayerObjectManager.ins.GetComponent<TweenPosition>().enabled = true;
        }
    }

    // Update is called once per frame
    private void Update()
    {
        // isGamePause takes priority. Otherwise, during a rewind, this leaves the time scale alone
        // so the rewind keeps control of it.
        if (isGamePause)
        {
            Time.timeScale = 0f;
            GameStateManager.Instance.gameState = 5;
        }

        else if (!GameStateManager.Instance.IsRewind)
        {
            Time.timeScale = 1f;
            // 0.01 s gives 100 physics steps per second of game time.
            Time.fixedDeltaTime = 0.01f;

            // Leaves paused state 5 only after something has set isGameStart again, such as a
            // resume handler.
            if (GameStateManager.Instance.gameState == 5)
            {
                if (GameStateManager.Instance.isGameStart)
                {
                    GameStateManager.Instance.gameState = IndexManager.게임_진행;
                }
            }
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
        }
        else if (Input.GetKeyDown(KeyCode.Space))
        {
        }
    }

    /// <summary>
    /// These helpers deactivate their panel only when it is currently active in the hierarchy.
    /// </summary>
    private void SetOffCharObj()
    {
        if (charTestObj.activeInHierarchy)
        {
            charTestObj.SetActive(false);
        }
    }

    private void SetOffLang()
    {
        if (langSelectObj.activeInHierarchy)
        {
            langSelectObj.SetActive(false);
        }
    }

    private void SetOffFaceBook()
    {
        if (faceBookObj.activeInHierarchy)
        {
            faceBookObj.SetActive(false);
        }
    }

    private void SetOffFree()
    {
        if (freeRewardObj.activeInHierarchy)
        {
            freeRewardObj.SetActive(false);
        }
    }

    private void SetOffGall()
    {
        if (gallaryObj.activeInHierarchy)
        {
            gallaryObj.SetActive(false);
        }
    }

    private void SetOffArchive()
    {
        if (archiveObj.activeInHierarchy)
        {
            archiveObj.SetActive(false);
        }
    }

    public void OffActiveGameDoingPause()
    {
        gameDoingPauseUI.SetActive(false);
    }

    public void SetClickYes()
    {
        Application.Quit();
    }

    /// <summary>
    /// During play, applies the same resume steps as CloseTheDoor. Outside play, it only closes the
    /// exit panel, clears the flags and sets timeScale to 1.
    /// </summary>
    public void SetClickNo()
    {
        if (GameStateManager.Instance.gameState == IndexManager.게임_진행)
        {
            optionOn = false;

            if (carStart)
            {
                GameStateManager.Instance.entireMapSpeed.x = ex_mapSpeed;
            }

            if (!GameStateManager.Instance.start_job_sellect && !GameStateManager.Instance.map_option && !carStart)
            {
                GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_1;
            }

            GameStateManager.Instance.isGameStart = true;
            Time.timeScale = 1f;

            exitPanel.SetActive(false);
            isExitPanelActive = false;
            isExitPanel = false;

            PlayerObjectManager.ins.playStyle = 0;
            PlayerStateManager.Instance.timeScaleTouch.SetActive(true);
            if (PlayerObjectManager.ins.GetComponent<TweenPosition>() != null)
            {
                PlayerObjectManager.ins.GetComponent<TweenPosition>().enabled = true;
            }
        }
        else
        {
            exitPanel.SetActive(false);
            isExitPanelActive = false;
            isExitPanel = false;
            Time.timeScale = 1f;
        }
    }

    public void SaveServerData()
    {
        GoogleManager.instance.OnAlertSave();
    }

    public void CallListCloudData()
    { 
        // The callback only logs the loaded cloud list data.
        PlayCloudDataManager.Instance
            .LoadFromCloudListData(dataToLoad =>
            {
                Debug.Log("List,,, is..." + dataToLoad);
            });
    }

    public void TestDongs()
    {
    }

    public void ShowRewardUI()
    {

        // A user who is not signed in gets a login-required popup in the selected language, then a
        // Play Games sign-in attempt. A signed-in user goes straight to the achievements UI.
        if (!Social.localUser.authenticated)
        {
            Debug.Log("somethings wrong..");

            // lig_language 0 to 5 picks the popup text, and 0 and 5 share the same message. Any
            // other value shows no popup, but sign-in still proceeds.
            switch (MainButtonManager.Instance.lig_language)
            {
                case 0:
                    ServerManager.instance.ShowPopup("로그인이 필요합니다.");
                    break;
                case 1:
                    ServerManager.instance.ShowPopup("Login is required.");
                    break;
                case 2:
                    ServerManager.instance.ShowPopup("ログインが必要です。");
                    break;
                case 3:
                    ServerManager.instance.ShowPopup("需要登录。");
                    break;
                case 4:
                    ServerManager.instance.ShowPopup("需要登錄。");
                    break;
                case 5:
                    ServerManager.instance.ShowPopup("로그인이 필요합니다.");
                    break;
            }
            // Saved games must be enabled in the configuration before InitializeInstance and
            // Activate. Authenticate then goes through the activated Play Games platform.
            PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
        .EnableSavedGames()
        .Build();

            PlayGamesPlatform.InitializeInstance(config);
            PlayGamesPlatform.DebugLogEnabled = true;
            PlayGamesPlatform.Activate();
            Social.localUser.Authenticate((bool success, string debugMsg) =>
            {
                // Both outcomes set deviceID and the user id label, then start live ops and the
                // data manager. A failed sign-in uses the device's unique identifier, and a
                // successful one uses the social user id.
                if (!success)
                {
                    Debug.Log("Fail Login :: " + debugMsg);
                    ServerManager.instance.deviceID = SystemInfo.deviceUniqueIdentifier;
                    ServerManager.instance.userId.text = "USER ID : " + ServerManager.instance.deviceID;
                    TestLiveOps.instance.initLiveOpsWithUserId(ServerManager.instance.deviceID);
                    ServerManager.instance.InitDataManager();
                }
                else
                {
                    GameCenterPlatform.ShowDefaultAchievementCompletionBanner(true);
                    Debug.Log("Login.. Success :: " + debugMsg);
                    ServerManager.instance.deviceID = Social.localUser.id;
                    ServerManager.instance.userId.text = "USER ID : " + ServerManager.instance.deviceID;
                    TestLiveOps.instance.initLiveOpsWithUserId(ServerManager.instance.deviceID);
                    ServerManager.instance.InitDataManager();
                }
            });
        }
        else
        {
            Debug.Log("????");
            Social.ShowAchievementsUI();
        }
    }
}
