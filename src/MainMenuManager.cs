/*
 * Runs the title and main-menu screen. Awake starts the menu music, sizes the achievement and
 * gallery state arrays from scene objects, reads each achievement's goal from its label, and
 * starts server setup. The first tap, made while the server process popup is hidden, runs
 * MainMenuCall once; it fades out the logo and tap prompt and prepares the shop, popups and server
 * time. Every frame, Update shows purchased shop items and drives the video-watch button. That
 * button runs a cooldown, whose length depends on MainButtonManager.movie_count, while movie_State
 * is true, and shows its ready or skip look otherwise. UI is reached through fixed child indexes
 * under the parent transform, so the scene hierarchy order must match those indexes.
 */
using UnityEngine;
using System;

public class MainMenuManager : MonoBehaviour
{
    public bool mainStart;

    public Transform title_Logo;
    public Transform tap_Start;

    private static MainMenuManager s_instance;

    /// <summary>
    /// Looks the instance up lazily with FindObjectOfType on first access and caches it. Unity's ==
    /// null is also true for a destroyed object, so a destroyed instance triggers a fresh search,
    /// and this returns null when none is in the scene.
    /// </summary>
    public static MainMenuManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(MainMenuManager)) as MainMenuManager;
            }

            return s_instance;
        }
    }

    [Header("보석")]
    public int Jewelry = 0;

    [Header("동영상 시청 변수")]
    public GameObject[] movie_list_on;
    public GameObject[] movie_list_off;
    /// <summary>
    /// movie_skip picks the idle look of the video button: sprite 2 with an "x" + movie_skip_count
    /// label when true, sprite 0 with a number image when false.
    /// </summary>
    public bool movie_skip;
    public int movie_skip_count;
    [Tooltip("동영상 시청 Sprite")]
    public Sprite[] movie_button_spr;
    /// <summary>
    /// movie_State is true while the cooldown runs. movie_delayTime holds the seconds elapsed in it
    /// and is reset to 0 on every frame spent in the idle branch.
    /// </summary>
    public bool movie_State = false;
    public float movie_delayTime = 0.0f;
    /// <summary>
    /// Indexed by movie_count while it is below 9, otherwise entry 0 is used, so it needs at least
    /// 9 entries if movie_count can reach 8.
    /// </summary>
    public Sprite[] text_Num;

    [Header("공유하기")]
    public Sprite[] spr = new Sprite[2];

    public int[] hotTime = new int[6];
    public bool[] localCoupon = new bool[4];

    [Header("업적 관한 변수")]
    // 업적 관한 변수들
    public int[] list_data;
    public int[] list_data_end;
    public GameObject[] list_obj;
    public bool[] list_state;
    public GameObject icon;

    public int jewelryCount;

    [Header("갤러리 관한 변수")]
    // 갤러리 관한 변수들
    public Sprite[] spr_Gallary;

    public GameObject[] list_Ga_Obj;
    public bool[] ga_State;

    [TextArea]
    public string[] ga_str_text;

    public int obj_pos_num;

    [Header("상점 관한 변수")]
    // 상점 관한 변수들
    public Sprite[] spr_shop = new Sprite[2];

    public Sprite[] spr_list;

    [TextArea]
    public string[] shop_text_list;

    public int[] num_list;
    /// <summary>
    /// Update reads indexes 1 through 9, so this array needs at least 10 entries.
    /// </summary>
    public bool[] buy_State_1;
    public bool[] buy_State_2;

    public int first_buy;
    public int police_buy;

    [Header("성격테스트 변수")]
    // 성격테스트 관한 변수들
    public Sprite[] bg = new Sprite[2];

    public string[] text01_list = new string[6];
    public string[] text02_list;

    public int[] char_list_endScore = new int[5];
    public string[] char_list_score;

    public Sprite[] result_bg = new Sprite[5];
    public string[] result_text = new string[5];

    public int page_count = 0;

    public bool share_state;

    [Header("아기룸 배경 조정")]
    public GameObject babyRoom_bg;
    public Sprite[] babyRoom_spr;
    public GameObject[] babyRoom_Obj;

    //상단바 Hidden & Show
    public bool startstate;
    public bool babystate;

    private void Awake()
    {
        PlayBgm();
        SetFrameRate();

        for(int i = 0; i < localCoupon.Length; i++){
            localCoupon[i] = false;
        }

        // These lookups overwrite any Inspector assignment and throw a NullReferenceException if
        // either path is missing from the scene.
        title_Logo = GameObject.Find("UI Root/Title_Logo").GetComponent<Transform>();
        tap_Start = GameObject.Find("UI Root/Tap_Start").GetComponent<Transform>();

        list_data = new int[list_obj.Length];
        list_data_end = new int[list_obj.Length];
        list_state = new bool[list_obj.Length];

        ga_State = new bool[list_Ga_Obj.Length];

        for (int i = 0; i < list_obj.Length; i++)
        {   
            // Takes the text after the first "/" in the label under child 3, child 2: "0/30" gives
            // "30", so list_data_end[i] becomes 30. With no slash, IndexOf returns -1, the start
            // index becomes 0, and the whole text is parsed. Text that is not a number makes
            // int.Parse throw.
            string end_value = list_obj[i].transform.GetChild(3).GetChild(2).GetComponent<UILabel>().text.Substring(list_obj[i].transform.GetChild(3).GetChild(2).GetComponent<UILabel>().text.IndexOf("/") + 1);
            list_data_end[i] = int.Parse(end_value);
        }

        // OptionButtonManager.Restart_Button sets loadState before reloading, so a restarted menu
        // starts with the logo and tap prompt hidden. The first tap in Update clears the flag
        // again.
        if(SoundManager.Instance.loadState){
            title_Logo.gameObject.SetActive(false);
            tap_Start.gameObject.SetActive(false);
        }

        // Loads the server data before isGameReady is cleared and ServerManager is initialised.
        MainButtonManager.Instance.ServerDataLoad();
        isGameReady = false;
        ServerManager.instance.InitSetting();
    }

    // Use this for initialization
    private void Start()
    {
        mainStart = false;
    }

    public bool isGameReady;
    public bool isFireWork;

    public int isUserType;
    public bool isServerInit;

    public PolicePopupManager policePopupManager;
    public UILabel uILabelShareReward;

    public void SettingShareRewardPrice()
    {
        // The share reward label shows 10 until share_state is set, and a dash afterwards.
        if(!MainMenuManager.Instance.share_state){
            uILabelShareReward.text = "10";
        }else{
            uILabelShareReward.text = "-";
        }
    }

    // Update is called once per frame

    private void Update()
    {
        // Accepts the tap only while the server process popup is hidden. mainStart then blocks
        // further calls, so MainMenuCall runs once per scene load.
        if(Input.GetMouseButtonDown(0) && !ServerManager.instance.ProcessPopupObj.activeInHierarchy && !mainStart){
            
            SoundManager.Instance.loadState = false;
            mainStart = true;
            MainMenuCall();
        }

        if (!startstate)
        {
            // Starts at 1, so item 0 is never activated here. Child i under the shop path is
            // paired with buy_State_1[i].
            for (int i = 1; i < 10; i++) //10개임 일단
            {
                if (buy_State_1[i])
                {
	                transform.parent.GetChild(8).GetChild(0).GetChild(0).GetChild(0).GetChild(i).gameObject.SetActive(true);
                }
            }
        }

        if (movie_State)
        {
            gameObject.transform.parent.GetChild(1).GetChild(0).GetComponent<UI2DSprite>().sprite2D = movie_button_spr[1];

            gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).gameObject.SetActive(true);
            gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(1).gameObject.SetActive(false);
            gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(1).GetChild(0).gameObject.SetActive(false);

            movie_delayTime += Time.deltaTime;
            // movie_count selects the cooldown length: 1 gives 10 s, 2 to 4 give 30 s, 5 gives 60
            // s, 6 gives 120 s, 7 gives 180 s, 8 gives 300 s and 9 gives 600 s. For example, with
            // count 5 and 15 s elapsed, the slider is 15/60 = 0.25 and TimeText gets 45. Any other
            // count updates neither the slider nor the text, and movie_State is not cleared here.
            if (gameObject.GetComponent<MainButtonManager>().movie_count == 1)
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).GetComponent<UISlider>().value = movie_delayTime / 10;
                TimeText(10f - movie_delayTime);

                if (movie_delayTime >= 10f)
                {
                    // Clearing movie_State sends the next frame into the idle branch, which resets
                    // movie_delayTime to 0.
                    movie_State = false;
                }
            }
            else if (gameObject.GetComponent<MainButtonManager>().movie_count == 2)
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).GetComponent<UISlider>().value = movie_delayTime / 30;
                TimeText(30f - movie_delayTime);

                if (movie_delayTime >= 30f)
                {
                    movie_State = false;
                }
            }
            else if (gameObject.GetComponent<MainButtonManager>().movie_count == 3)
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).GetComponent<UISlider>().value = movie_delayTime / 30;
                TimeText(30f - movie_delayTime);

                if (movie_delayTime >= 30f)
                {
                    movie_State = false;
                }
            }
            else if (gameObject.GetComponent<MainButtonManager>().movie_count == 4)
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).GetComponent<UISlider>().value = movie_delayTime / 30;
                TimeText(30f - movie_delayTime);

                if (movie_delayTime >= 30f)
                {
                    movie_State = false;
                }
            }
            else if (gameObject.GetComponent<MainButtonManager>().movie_count == 5)
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).GetComponent<UISlider>().value = movie_delayTime / 60;
                TimeText(60f - movie_delayTime);

                if (movie_delayTime >= 60f)
                {
                    movie_State = false;
                }
            }
            else if (gameObject.GetComponent<MainButtonManager>().movie_count == 6)
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).GetComponent<UISlider>().value = movie_delayTime / 120;
                TimeText(120f - movie_delayTime);

                if (movie_delayTime >= 120f)
                {
                    movie_State = false;
                }
            }
            else if (gameObject.GetComponent<MainButtonManager>().movie_count == 7)
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).GetComponent<UISlider>().value = movie_delayTime / 180;
                TimeText(180f - movie_delayTime);

                if (movie_delayTime >= 180f)
                {
                    movie_State = false;
                }
            }
            else if (gameObject.GetComponent<MainButtonManager>().movie_count == 8)
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).GetComponent<UISlider>().value = movie_delayTime / 300;
                TimeText(300f - movie_delayTime);

                if (movie_delayTime >= 300f)
                {
                    movie_State = false;
                }
            }
            else if (gameObject.GetComponent<MainButtonManager>().movie_count == 9)
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).GetComponent<UISlider>().value = movie_delayTime / 600;
                TimeText(600f - movie_delayTime);

                if (movie_delayTime >= 600f)
                {
                    movie_State = false;
                }
            }
        }

        else
        {
            if (!movie_skip)
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetComponent<UI2DSprite>().sprite2D = movie_button_spr[0];
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(1).gameObject.SetActive(true);
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(1).GetChild(0).gameObject.SetActive(true);
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(1).GetChild(1).gameObject.SetActive(false);
            }

            else if (movie_skip)
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetComponent<UI2DSprite>().sprite2D = movie_button_spr[2];
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(1).gameObject.SetActive(true);
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(1).GetChild(0).gameObject.SetActive(false);
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(1).GetChild(1).GetComponent<UILabel>().text = "x" + movie_skip_count.ToString();
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(1).GetChild(1).gameObject.SetActive(true);
            }

            // Hides the cooldown slider while the button is idle.
            gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).gameObject.SetActive(false);

            if (gameObject.GetComponent<MainButtonManager>().movie_count < 9)
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(1).GetChild(0).GetComponent<UI2DSprite>().sprite2D = text_Num[gameObject.GetComponent<MainButtonManager>().movie_count];
            }

            else
            {
                gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(1).GetChild(0).GetComponent<UI2DSprite>().sprite2D = text_Num[0];
            }
            movie_delayTime = 0;
        }
    }

    private void SetFrameRate()
    {
    }

    private void PlayBgm()
    {
        SoundManager.PlayMusic("02_bgm_Start");
    }

    /// <summary>
    /// Formats the remaining seconds as mm:ss after subtracting one more frame's deltaTime. For
    /// example, 125.5 s gives min = floor(125.5/60) = 2 and sec = (int)(125.5 % 60) = 5, shown as
    /// "02:05". A negative remainder floors min below 0, which forces "00:00".
    /// </summary>
    private void TimeText(float timeLeft)
    {

        if (!movie_State)
        {
            return;
        }
        timeLeft -= Time.deltaTime;
        int min = (int)(Mathf.Floor(timeLeft / 60));
        int sec = (int)(timeLeft % 60);

        if (sec > 59)
        {
            sec = 59;
        }
        if (min < 0)
        {
            min = 0;
            sec = 0;
        }

        this.gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).GetChild(0).GetComponent<UILabel>().text = min.ToString("00") + ":" + sec.ToString("00");
    }

    public void CloseMovie(GameObject obj)
    {
        obj.SetActive(false);
    }

    private void MainMenuCall()
    {
        // Plays the logo and tap-prompt alpha tweens in reverse.
        title_Logo.GetComponent<TweenAlpha>().PlayReverse();
        tap_Start.GetComponent<TweenAlpha>().PlayReverse();

        SettingShareRewardPrice();

        // Builds the IAP product list only if InAppPurchaser has not finished initialising yet.
        if (!InAppPurchaser.Instance._iapInitComplete)
        {
            InAppPurchaser.Instance.initProductList();
        }

        policePopupManager.SettingPolicePopUp();
        GoogleManager.instance.ShowReview();

        TestLiveOps.instance.ShowInformation();

        // Activates parent child 1, the video-button hierarchy that Update drives, and then
        // requests the server time.
        gameObject.transform.parent.GetChild(1).gameObject.SetActive(true);
        ServerManager.instance.GetServerTime();
    }

    public void HideLogoBar(GameObject obj)
    {

    }
}
