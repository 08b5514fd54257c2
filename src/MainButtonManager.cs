/*
 * Handles the main menu's button events: a free-reward ad panel, the gallery and achievement
 * panels, an item shop with owned and applied states, gem package purchases, sharing, a five-page
 * personality quiz and coupon entry. Nearly every handler reaches its widgets through fixed child
 * indices under MainMenuManager.Instance.transform.parent, so reordering scene children breaks
 * them. Shared game state lives on MainMenuManager: Jewelry, buy_State_1 (owned), buy_State_2
 * (applied), achievement counters and gallery flags. Shop handlers run in a fixed order: a tab
 * handler fills shop_obj_list, Shop_List_Button records shop_buy and shop_list_sellect,
 * Shop_In_Yes_Button charges gems, and Shop_In_Bg_Button then runs Shop_buy_Check and
 * Shop_Onoff_Check. Gem packages follow a similar chain: Jewelry_Price_Button stores the pressed
 * button in shop_button_lilst, and Jewelry_In_Button_Yes later reads its name to pick the product.
 */
using UnityEngine;
using System;
using UnityEngine.SocialPlatforms;




/// <summary>
/// Scene singleton for button callbacks. It holds the current shop selection, the free-reward ad
/// progress, the quiz result and the saved scroll positions that the gallery and achievement views
/// share.
/// </summary>
public class MainButtonManager : MonoBehaviour
{

    //싱글턴.
    static MainButtonManager s_instance;
    /// <summary>
    /// Count of free rewards claimed in the current cycle of nine slots. It indexes
    /// movie_list_on/off and picks the gem amount in FreeReward_Button_Yes.
    /// </summary>
    public int movie_count;
    /// <summary>
    /// Gem amount of the package last shown by Jewelry_Price_Button: 10, 60, 150 or 600, and 150
    /// for both bundle buttons.
    /// </summary>
    public int jewelry_count;
    /// <summary>
    /// Index into spr_list, num_list and shop_text_list of the item last picked in
    /// Shop_List_Button. Shop_In_Yes_Button reads it as the price index.
    /// </summary>
    public int shop_buy = 0;
    /// <summary>
    /// Shop entry last picked in Shop_List_Button. Shop_In_Yes_Button and Shop_buy_Check find the
    /// item through the sprite on its child 0.
    /// </summary>
    public GameObject shop_list_sellect;
    /// <summary>
    /// Entries of the shop tab currently shown. Each tab handler resizes and refills it, and
    /// Shop_Onoff_Check walks it.
    /// </summary>
    public GameObject[] shop_obj_list;

    public bool movie_end = false;
    /// <summary>
    /// Quiz result. Char_next_list sets 0–4 as a personality index, Char_Test_End remaps it to a
    /// character index, and BabyRoomInit copies it into PlayerStateManager.playerCharacterType.
    /// </summary>
    public int char_num = 0;
    /// <summary>
    /// Gem price button last pressed. Its name decides which product Jewelry_In_Button_Yes buys.
    /// </summary>
    public GameObject shop_button_lilst;
    ///////////////////////////////어린이 테스트///////////////////////////////////////////////////
    public ChoiceBaby choiceBaby;
    private Action<bool> signInCallback;
    public GameObject stateText;
    /// <summary>
    /// When true, Shop_UiExit never shows the shop interstitial, and Ac_Icon turns on icon child
    /// 47.
    /// </summary>
    public bool noInterstitialAd = false;
    public bool movie_start_state = false;

    /// <summary>
    /// Seconds from a fixed local-time reference date to the moment the last free reward was
    /// claimed with a skip ticket.
    /// </summary>
    public int lastADView = 0;
    /// <summary>
    /// Title control refreshed at the end of BabyRoomInit.
    /// </summary>
    public Title_Ctl gold_title;
    /// <summary>
    /// Set to 1 when a quiz starts in Char_Test_Start and back to 0 in Char_Test_End.
    /// </summary>
    public int charState = 0;
    /// <summary>
    /// Language panel. Most menu handlers hide it first, so it never stays open over another panel.
    /// </summary>
    public GameObject languageObjet;
    /// <summary>
    /// Language index read by the localized switches. Cases 0–5 each pick a string; any other value
    /// keeps the default set before the switch.
    /// </summary>
    public int lig_language;
    /// <summary>
    /// Faded out by a reverse TweenAlpha when the gallery opens, faded back in by Home_Button, and
    /// disabled when a story starts.
    /// </summary>
    public GameObject promotionIcon;

    //메뉴관련
    public float[] value_temp = new float[2];
    //불꽃관련
    public int[] fireArchievementData = new int[2];
    /// <summary>
    /// Two firework achievement widgets. SettingFireWorkCtl gives them goals of 1 and 5 against
    /// fireArchievementData[0] and [1].
    /// </summary>
    public ArchievementCtl[] firearchievement;
    /// <summary>
    /// Icons shown by SettingFireworkIcon once the matching firework goal is reached.
    /// </summary>
    public GameObject[] fireIconObj;
    public GallaryCtl[] gallaryCtl;
    /// <summary>
    /// Three unlocked sprites for gallery slots 50, 51 and 52, one per fireEndCount entry.
    /// </summary>
    public Sprite[] successSpr;
    /// <summary>
    /// Completion counters for three firework endings. Any value of 1 or more unlocks gallery slot
    /// 50 plus its index.
    /// </summary>
    public int[] fireEndCount = new int[3] ;
    //싱글턴.
    public static MainButtonManager Instance
    {
        // Searches the scene only while the cache is null. Unity's overloaded null check also
        // treats a destroyed instance as null, so a fresh search follows in that case.
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(MainButtonManager)) as MainButtonManager;
            }
            return s_instance;
        }
    }
    //버튼 이벤트에 사용, 스크립트에서 함수호출 가능하던지, 다른 버튼이벤트처럼.
    public void AddOnClickEvent(MonoBehaviour target, UIButton btn, string method, GameObject value)
    {
        // Binds the named method on target, puts value in its first parameter and appends the
        // delegate to btn.onClick. The named method must take a parameter, because parameters[0]
        // is assigned. Callers clear onClick first, so the button ends up with this handler alone.
        EventDelegate deg = new EventDelegate(target, method);
        EventDelegate.Parameter parameter = new EventDelegate.Parameter();
        parameter.value = value;
        deg.parameters[0] = parameter;
        EventDelegate.Add(btn.onClick, deg); //입력한 버튼에 btnOnClick함수를 호출(파라미터OOX)
    }

    /// <summary>
    /// Runs once when the scene starts, so achievement icons match saved data before any button is
    /// pressed.
    /// </summary>
    void Start()
    {
        InitButtonSetting();
        
    }

    public void InitButtonSetting()
    {

        Ac_Icon();
    }


    /// <summary>
    /// Opens the free-reward panel (parent child 2) only while MainMenuManager.movie_State is
    /// false, then syncs the nine slot markers with movie_count. The sound plays even when the
    /// panel is not opened.
    /// </summary>
    public void FreeReward_Button()
    {
        if (languageObjet.activeInHierarchy)
        {
            languageObjet.SetActive(false);

        }
        if (!MainMenuManager.Instance.movie_State)
        {
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(2).gameObject.SetActive(true);

            // A finished cycle (9) and a fresh start (0) both reset the count to 0 and show all
            // nine slots as available.
            if (movie_count == 9 || movie_count == 0)
            {
                movie_count = 0;
                for (int i = 0; i < 9; i++)
                {
                    MainMenuManager.Instance.movie_list_on[i].SetActive(true);
                    MainMenuManager.Instance.movie_list_off[i].SetActive(false);
                }
            }

            // Greys out the slots already claimed. For example, with movie_count 3, slots 0–2 show
            // their off state. Slots 3–8 are left as they were.
            if (movie_count != 0)
            {
                for (int i = 0; i < movie_count; i++)
                {
                    MainMenuManager.Instance.movie_list_on[i].SetActive(false);
                    MainMenuManager.Instance.movie_list_off[i].SetActive(true);
                }
            }
        }

        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    public void FreeReward_Button_Close()
    {

        // Hides the free-reward panel whatever state it is in.
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(2).gameObject.SetActive(false);

        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Gives the next slot's reward directly when skip tickets remain. With no tickets it starts a
    /// rewarded ad instead: Unity Ads if that placement is ready, otherwise
    /// GoogleManager.OnAlertAdmob.
    /// </summary>
    public void FreeReward_Button_Yes()
    {
        // The ticket path also requires the panel to be open. Otherwise nothing is granted, but
        // data is still saved.
        if (MainMenuManager.Instance.movie_skip_count > 0)
        {
            if (MainMenuManager.Instance.gameObject.transform.parent.GetChild(2).gameObject.activeSelf == true)
            {
                // Both times are converted to local time, then the difference is cast to int,
                // which drops fractional seconds.
                System.DateTime nowTime = System.DateTime.Now.ToLocalTime();
                DateTime basicTime = new DateTime(2018, 1, 1, 0, 0, 0, 0).ToLocalTime();
                System.TimeSpan diffCount = nowTime - basicTime;
                lastADView = (int)diffCount.TotalSeconds;
                //최신 광고를 본 시간을 초로 변경해서 저장

                MainMenuManager.Instance.gameObject.transform.parent.GetChild(2).gameObject.SetActive(false);
                // Setting movie_State keeps FreeReward_Button from reopening the panel.
                MainMenuManager.Instance.movie_State = true;


                // Resets the slider found at parent child 1/0/0 to empty.
                MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(0).GetChild(0).GetComponent<UISlider>().value = 0;
                // With all nine slots claimed, no gems are added and no ticket is spent.
                if (movie_count < 9)
                {
                    MainMenuManager.Instance.movie_list_on[movie_count].SetActive(false);
                    MainMenuManager.Instance.movie_list_off[movie_count].SetActive(true);

                    movie_count++;

                    // The reward depends on the slot just claimed: 4, 4, 5, 5, 6, 6, 6, 7 and 8
                    // gems for slots 1–9, 51 in total. For example, a third claim makes
                    // movie_count 3 and adds 5.
                    if (movie_count == 1)
                    {
                        MainMenuManager.Instance.Jewelry += 4;
                    }
                    else if (movie_count == 2)
                    {
                        MainMenuManager.Instance.Jewelry += 4;
                    }
                    else if (movie_count == 3)
                    {
                        MainMenuManager.Instance.Jewelry += 5;
                    }
                    else if (movie_count == 4)
                    {
                        MainMenuManager.Instance.Jewelry += 5;
                    }
                    else if (movie_count == 5)
                    {
                        MainMenuManager.Instance.Jewelry += 6;
                    }
                    else if (movie_count == 6)
                    {
                        MainMenuManager.Instance.Jewelry += 6;
                    }
                    else if (movie_count == 7)
                    {
                        MainMenuManager.Instance.Jewelry += 6;
                    }
                    else if (movie_count == 8)
                    {
                        MainMenuManager.Instance.Jewelry += 7;
                    }
                    else if (movie_count == 9)
                    {
                        MainMenuManager.Instance.Jewelry += 8;


                    }


                    // A ticket is spent only when a slot was actually claimed. The movie_skip flag
                    // is cleared when the last one is used.
                    MainMenuManager.Instance.movie_skip_count--;

                    if (MainMenuManager.Instance.movie_skip_count == 0)
                    {
                        MainMenuManager.Instance.movie_skip = false;
                    }
                }
            }
            // Saves local data after every ticket attempt, whether or not a reward was given.
            ADHDataManager.instance.SaveLIGDataToLocal();
        }
        else
        {
            // No tickets left: the reward has to come from watching an ad.
            if (UnityEngine.Advertisements.Advertisement.IsReady(UnityAdManager.ins.rewarded_video_id) == true)
            {
                UnityAdManager.ins.ShowRewardedAd();
            }
            else
            {
                GoogleManager.instance.OnAlertAdmob();
            }
        }
        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Switches to the gallery. Icons are refreshed first, then a curtain animation (parent child
    /// 7) covers the screen. Bg_Change runs at 0.7 s and CurtainOff at 1.3 s, so the background
    /// swaps while the view is hidden. Home-screen buttons 0–5 and 9 fade out and gallery buttons
    /// 6–8 fade in.
    /// </summary>
    public void Gallary_Button(GameObject Baby_bg, GameObject Ac_bg)
    {
        Ac_Icon();
        promotionIcon.GetComponent<TweenAlpha>().PlayReverse();
        SettingFireworkIcon();
        if (languageObjet.activeInHierarchy)
        {
            languageObjet.SetActive(false);

        }
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(7).gameObject.SetActive(true);
        //화면 가리고 이미지 애니메이션.
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(7).gameObject.GetComponent<UI2DSpriteAnimation>().frameIndex = 0;
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(7).gameObject.GetComponent<UI2DSpriteAnimation>().Play();
        // Both Invoke calls look up their method by name, so renaming CurtainOff or Bg_Change
        // silently stops them.
        Invoke("CurtainOff", 1.3f);
        Invoke("Bg_Change", 0.7f);

        // Each fading-out button gets its tween delay reduced by 1 and its collider disabled, so
        // hidden buttons can't be tapped. Home_Button adds the same second back.
        for (int i = 0; i < 6; i++)
        {
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<TweenAlpha>().delay -= 1;
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<TweenAlpha>().PlayReverse();
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<BoxCollider>().enabled = false;
        }
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(9).GetComponent<TweenAlpha>().delay -= 1;
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(9).GetComponent<TweenAlpha>().PlayReverse();
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(9).GetComponent<BoxCollider>().enabled = false;

        // Gallery buttons get one extra second of delay, so they appear after the curtain, and are
        // made active and clickable.
        for (int i = 6; i < 9; i++)
        {
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<TweenAlpha>().delay += 1;
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<TweenAlpha>().PlayForward();

            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).gameObject.SetActive(true);
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<BoxCollider>().enabled = true;
        }
        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Opens the shop on the "All" tab. It shows the gem balance, selects the items tab over the
    /// gem tab, redraws every item's sprite and price, rebuilds shop_obj_list, refreshes
    /// owned/applied markers and finally asks InAppPurchaser to check products.
    /// </summary>
    public void Market_Button(GameObject shop, GameObject shop_button, GameObject jewelry_button)
    {
        if (languageObjet.activeInHierarchy)
        {
            languageObjet.SetActive(false);

        }
        shop.SetActive(true);
        // Gem balance label inside the shop panel (parent child 4/0/4/0).
        MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(4).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.Jewelry.ToString();

        // Hides all five category containers and sets all five tab buttons to their unselected
        // look, then re-enables tab 0 and container 0 below.
        for (int i = 0; i < 5; i++)
        {
            MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(i).gameObject.SetActive(false);
            shop.transform.GetChild(0).GetChild(3).GetChild(i).GetChild(0).gameObject.SetActive(false);
            shop.transform.GetChild(0).GetChild(3).GetChild(i).GetChild(1).gameObject.SetActive(true);
        }
        shop.transform.GetChild(0).GetChild(3).GetChild(0).GetChild(0).gameObject.SetActive(true);
        MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).gameObject.SetActive(true);
        shop_button.transform.GetChild(0).gameObject.SetActive(true);
        shop_button.transform.GetChild(1).gameObject.SetActive(false);
        jewelry_button.transform.GetChild(0).gameObject.SetActive(false);
        jewelry_button.transform.GetChild(1).gameObject.SetActive(true);

        // The shop frame shows spr_shop[0] for the items tab. Jewelry_Button swaps in spr_shop[1].
        shop_button.transform.parent.parent.GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.spr_shop[0];

        shop_button.transform.parent.parent.GetChild(0).gameObject.SetActive(true);
        shop_button.transform.parent.parent.GetChild(3).gameObject.SetActive(true);
        shop_button.transform.parent.parent.GetChild(5).gameObject.SetActive(false);

        // Item 34's price label is never rewritten here. The Place tab skips the same item.
        for (int i = 0; i < MainMenuManager.Instance.spr_list.Length; i++)
        {
            MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.spr_list[i];
            MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().MakePixelPerfect();
            if (i != 34)
            {
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).GetChild(i).GetChild(1).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.num_list[i].ToString();
            }

            // Items 1–9 that are owned are also marked applied every time the shop opens.
            if (MainMenuManager.Instance.buy_State_1[i] == true && i > 0 && i < 10)
            {
                MainMenuManager.Instance.buy_State_2[i] = true;
            }
        }
        // Array.Resize keeps existing references and null-fills any new slots. The loop below then
        // overwrites every slot with container 0's children, so container 0 needs at least
        // spr_list.Length children.
        Array.Resize(ref shop_obj_list, MainMenuManager.Instance.spr_list.Length);

        for (int i = 0; i < MainMenuManager.Instance.spr_list.Length; i++)
        {

            shop_obj_list[i] = MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).GetChild(i).gameObject;
        }


        Shop_Onoff_Check();
        SoundManager.PlaySound("15_sfx_MenuPick");


        // Runs on every shop open, after the item list is rebuilt.
        InAppPurchaser.Instance.ProductPurchaseCheck();
    }

    /// <summary>
    /// Opens the quiz panel and resets it. It sets char_num and page_count to 0 and zeroes all five
    /// personality scores, so a new test never carries over an old total. It also shows the gem
    /// balance, since starting costs 30.
    /// </summary>
    public void Character_Button(GameObject Char_Panel)
    {
        if (languageObjet.activeInHierarchy)
        {
            languageObjet.SetActive(false);

        }
        //사고적인 애기 - 0
        //감성적인 애기 - 1
        //내향적인 애기 - 2
        //외향적인 애기 - 3
        //평범한 애기 - 4

        char_num = 0;
        // page_count 0 means no question shown yet. Char_Test_Start moves it to 1.
        MainMenuManager.Instance.page_count = 0;

        for (int i = 0; i < 5; i++)
        {
            MainMenuManager.Instance.char_list_endScore[i] = 0;
        }

        Char_Panel.SetActive(true);

        Char_Panel.transform.GetChild(0).GetChild(1).GetChild(4).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.Jewelry.ToString();

        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Opens the share info panel after hiding the language panel.
    /// </summary>
    public void Share_Button(GameObject infor_Panel)
    {
        if (languageObjet.activeInHierarchy)
        {
            languageObjet.SetActive(false);

        }
        infor_Panel.SetActive(true);

        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Opens the share URL in the browser every time. The 10-gem reward is paid only once, guarded
    /// by share_state. After the reward, the share reward price display is refreshed and the data
    /// is saved.
    /// </summary>
    public void Share_Yes(GameObject infor)
    {
        Application.OpenURL("https://m.facebook.com/sharer/sharer.php?u=https%3A%2F%2Fwww.facebook.com%2FExampleGameStudio%2Fvideos%2F1000000000000000");
        if (MainMenuManager.Instance.share_state == false)
        {

            MainMenuManager.Instance.share_state = true;

            MainMenuManager.Instance.Jewelry += 10;

            MainMenuManager.Instance.SettingShareRewardPrice();
            ServerManager.instance.ShowPopup("공유 감사합니다. 보석 10개를 받았습니다.");

            ADHDataManager.instance.SaveLIGDataToLocal();
        }

        // Afterwards the share button's parent shows spr[1], whether or not a reward was paid this
        // time.
        infor.transform.parent.GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.spr[1];
        infor.gameObject.SetActive(false);

        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    public void Share_No(GameObject infor)
    {
        infor.gameObject.SetActive(false);

        SoundManager.PlaySound("15_sfx_MenuPick");
    }
    //BabyRoom에서 Story버튼을 클릭 할시 처리 하는 함수.
    public void Start_Button()
    {
        // Starts the story in this order: pause icon, hide the promotion and language panels, flag
        // startstate, choose the baby, play a sound, GameStateManager.GameStart, enable the
        // time-scale touch area, fade out all main buttons and finally RewindManager.ChangeChar.
        OptionButtonManager.Instance.ChangeSpritePauseImage();
        promotionIcon.SetActive(false);
        if (languageObjet.activeInHierarchy)
        {
            languageObjet.SetActive(false);

        }
        MainMenuManager.Instance.startstate = true;

        choiceBaby.GameStartChoiceBaby();

        SoundManager.PlaySound("19_sfx_Baby");

        GameStateManager.Instance.GameStart();

        PlayerStateManager.Instance.timeScaleTouch.SetActive(true);

        // Covers all ten main buttons, home and gallery alike. Each one's tween delay drops by 1
        // and its collider is disabled.
        for (int i = 0; i < 10; i++)
        {
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<TweenAlpha>().delay -= 1;
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<TweenAlpha>().PlayReverse();
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<BoxCollider>().enabled = false;
        }

        RewindManager.Ins.ChangeChar();
    }


    public void Achievement_Button()
    {


        // Shows panel 3 with the gallery view (child 0) on and the achievement view (child 1) off.
        // Child 1 was just deactivated, so the check below is always true and the block swaps
        // them.
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).gameObject.SetActive(true);
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).gameObject.SetActive(true);
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(1).gameObject.SetActive(false);

        // Gallery and achievements share one scrollbar. The current position is stored as the
        // gallery's in value_temp[0], and the achievement position saved by Gallary_In_Button is
        // restored.
        value_temp[0] = MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(2).gameObject.GetComponent<UIScrollBar>().value;
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(2).gameObject.GetComponent<UIScrollBar>().value = value_temp[1];


        if (MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(1).gameObject.activeInHierarchy == false)
        {
            for (int i = 0; i < MainMenuManager.Instance.list_obj.Length; i++)
            {
                // A finished achievement has its counter clamped to the goal and switches to its
                // completed visuals. An unfinished one fills its bar proportionally, e.g. 3 of 10
                // gives 0.3.
                if (MainMenuManager.Instance.list_data[i] >= MainMenuManager.Instance.list_data_end[i])
                {
                    MainMenuManager.Instance.list_data[i] = MainMenuManager.Instance.list_data_end[i];
                    MainMenuManager.Instance.list_obj[i].transform.GetChild(0).gameObject.SetActive(false);
                    MainMenuManager.Instance.list_obj[i].transform.GetChild(1).gameObject.SetActive(true);
                    MainMenuManager.Instance.list_obj[i].transform.GetChild(3).GetChild(0).gameObject.SetActive(false);
                    MainMenuManager.Instance.list_obj[i].transform.GetChild(3).GetChild(1).gameObject.SetActive(true);
                }
                else
                {
                    MainMenuManager.Instance.list_obj[i].transform.GetChild(3).GetChild(0).GetComponent<UI2DSprite>().fillAmount = (float)MainMenuManager.Instance.list_data[i] / MainMenuManager.Instance.list_data_end[i];
                }
            }
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).gameObject.SetActive(false);
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(1).gameObject.SetActive(true);



            // Writes "current/goal" labels, e.g. "3/10". It loops over list_data, so list_obj must
            // be at least as long.
            for (int i = 0; i < MainMenuManager.Instance.list_data.Length; i++)
            {

                MainMenuManager.Instance.list_obj[i].transform.GetChild(3).GetChild(2).GetComponent<UILabel>().text = MainMenuManager.Instance.list_data[i].ToString() + "/" + MainMenuManager.Instance.list_data_end[i].ToString();
            }
        }
        // Firework achievements are kept outside list_data and are refreshed separately.
        SettingFireWorkCtl();


        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    void SettingFireWorkCtl() 
    {
        // Goal 1 for the first firework counter and 5 for the second. Reaching a goal also shows
        // the success object.
        firearchievement[0].SetArchievement(fireArchievementData[0],1);
        firearchievement[1].SetArchievement(fireArchievementData[1],5);
        if (fireArchievementData[0] >= 1) {
            firearchievement[0].SetSuccessObj();
        }
        if (fireArchievementData[1] >= 5)
        {
            firearchievement[1].SetSuccessObj();
        }
    }

    //리더보드 데이터를 서버로 부터 갱신에 실행 됨. == 데이터 업데이트가 먼저 된다음에 호출
    public void ServerDataLoad()
    {

        // Marks each achievement whose counter has reached its goal as achieved. It only turns
        // flags from false to true and never clears one.
        for (int i = 0; i < MainMenuManager.Instance.list_obj.Length; i++)
        {
            if (MainMenuManager.Instance.list_data[i] >= MainMenuManager.Instance.list_data_end[i])
            {
                if (MainMenuManager.Instance.list_state[i] == false) //로컬 업적 미달성 시에만 동작
                {
                    MainMenuManager.Instance.list_state[i] = true;
                }
            }
        }

    }


    /// <summary>
    /// Shows each firework icon once its counter reaches the same goal used in SettingFireWorkCtl
    /// (1 and 5).
    /// </summary>
    void SettingFireworkIcon() {
        if (fireArchievementData[0] >= 1) {
            fireIconObj[0].SetActive(true);
        }
        if (fireArchievementData[1] >= 5)
        {
            fireIconObj[1].SetActive(true);
        }
    }

    /// <summary>
    /// Unlocks gallery slots 50–52 for firework endings reached at least once. Each slot gets its
    /// successSpr sprite and an enabled button.
    /// </summary>
    void SettingFireGallary() {
        if (fireEndCount[0] >= 1)
        {
            MainMenuManager.Instance.list_Ga_Obj[50].GetComponent<UI2DSprite>().sprite2D = successSpr[0];
            MainMenuManager.Instance.list_Ga_Obj[50].GetComponent<UIButton>().enabled = true;
        }
        if (fireEndCount[1] >= 1) {
            MainMenuManager.Instance.list_Ga_Obj[51].GetComponent<UI2DSprite>().sprite2D = successSpr[1];
            MainMenuManager.Instance.list_Ga_Obj[51].GetComponent<UIButton>().enabled = true;
        }
        if (fireEndCount[2] >= 1)
        {
            MainMenuManager.Instance.list_Ga_Obj[52].GetComponent<UI2DSprite>().sprite2D = successSpr[2];
            MainMenuManager.Instance.list_Ga_Obj[52].GetComponent<UIButton>().enabled = true;
        }
    }

    /// <summary>
    /// Opens the gallery view. Firework slots are unlocked, then every ga_State entry that is true
    /// gets its image and a clickable button. The loop runs up to spr_Gallary.Length, so ga_State
    /// and list_Ga_Obj must be at least that long.
    /// </summary>
    public void Gallary_In_Button()
    {
        SettingFireGallary();

        for (int i = 0; i < MainMenuManager.Instance.spr_Gallary.Length; i++)
        {
            if (MainMenuManager.Instance.ga_State[i] == true)
            {
                MainMenuManager.Instance.list_Ga_Obj[i].gameObject.transform.GetChild(0).GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.spr_Gallary[i];
                MainMenuManager.Instance.list_Ga_Obj[i].gameObject.GetComponent<UIButton>().enabled = true;
                MainMenuManager.Instance.list_Ga_Obj[i].gameObject.transform.GetChild(0).GetComponent<UI2DSprite>().MakePixelPerfect();
            }
        }




        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).gameObject.SetActive(true);
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).gameObject.SetActive(true);
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(1).gameObject.SetActive(false);


        // Mirror of Achievement_Button: saves the achievement scroll position into value_temp[1]
        // and restores the gallery's from value_temp[0].
        value_temp[1] = MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(2).gameObject.GetComponent<UIScrollBar>().value;
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(2).gameObject.GetComponent<UIScrollBar>().value = value_temp[0];


        // Child 0 was activated just above, so this block runs only if something higher in the
        // hierarchy keeps it inactive.
        if (MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).gameObject.activeInHierarchy == false)
        {
            Debug.Log("Open");
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).gameObject.SetActive(true);
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(1).gameObject.SetActive(false);
        }


        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    public void Gallary_Click_Photo(GameObject obj)
    {

        // Finds the clicked slot by reference, puts its description in the message label and
        // stores its index in obj_pos_num for Gallary_Click_Yes. If nothing matches, both stay
        // unchanged, but the message window still opens.
        for (int i = 0; i < MainMenuManager.Instance.list_Ga_Obj.Length; i++)
        {
            if (obj == MainMenuManager.Instance.list_Ga_Obj[i])
            {
                //initiate Text
                MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetComponent<UILabel>().text = MainMenuManager.Instance.ga_str_text[i].ToString();

                //식별
                MainMenuManager.Instance.obj_pos_num = i;
            }
        }

        //On 매세지 창, Play
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).GetChild(3).GetChild(0).gameObject.SetActive(true);
        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Handles the three firework slots. checker 0–2 selects description 50–52, and obj_pos_num
    /// becomes 50 plus checker. Any other checker leaves the label empty.
    /// </summary>
    public void GallaryClickFireObj(GameObject obj) {
        string strValue = string.Empty;
        int checker = obj.GetComponent<GallaryCtl>().checker;
        switch (checker)
        {
            case 0:
                strValue = MainMenuManager.Instance.ga_str_text[50];
                break;
            case 1:
                strValue = MainMenuManager.Instance.ga_str_text[51];
                break;
            case 2:
                strValue = MainMenuManager.Instance.ga_str_text[52];
                break;
        }
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetComponent<UILabel>().text = strValue;
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).GetChild(3).GetChild(0).gameObject.SetActive(true);
        SoundManager.PlaySound("15_sfx_MenuPick");
        MainMenuManager.Instance.obj_pos_num = 50 + checker;

    }

    public void Gallary_Click_Yes()
    {

        // The photo is child obj_pos_num of the photo holder, so the holder's children must follow
        // list_Ga_Obj's order, including 50–52 for the fireworks.
        GameObject photo = MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).GetChild(3).GetChild(1).GetChild(MainMenuManager.Instance.obj_pos_num).gameObject;


        //On 사진, Play
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).GetChild(3).GetChild(0).gameObject.SetActive(false);//메세지 창.
        photo.SetActive(true); //해당 사진 활성화

        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).GetChild(3).GetChild(1).GetComponent<UI2DSprite>().enabled = true;

        // Sets the frame rate to 70% of the frame count, so each clip plays in about 1.43 s. For
        // example, 20 frames gives 14 fps. The int cast truncates, so a single-frame clip gets 0
        // fps.
        photo.GetComponent<UI2DSpriteAnimation>().framesPerSecond = (int)(photo.GetComponent<UI2DSpriteAnimation>().frames.Length * 0.7f);

        SoundManager.PlaySound("15_sfx_MenuPick");
    }


    public void Gallary_Yes_Exit()
    {
        // Hides the photo chosen earlier through the same obj_pos_num, then the holder's backdrop
        // sprite.
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).GetChild(3).GetChild(1).GetChild(MainMenuManager.Instance.obj_pos_num).gameObject.SetActive(false);

        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).GetChild(3).GetChild(1).GetComponent<UI2DSprite>().enabled = false;

        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    public void Gallary_Click_No()
    {
        // Closes the description window without touching obj_pos_num.
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(0).GetChild(3).GetChild(0).gameObject.SetActive(false);
        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    public void UiExit()
    {
        // Leaving panel 3 resets the shared scrollbar and both saved positions, so the next visit
        // starts at the top.
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).GetChild(2).gameObject.GetComponent<UIScrollBar>().value = 0;
        value_temp[0] = 0;
        value_temp[1] = 0;

        MainMenuManager.Instance.gameObject.transform.parent.GetChild(3).gameObject.SetActive(false);

        SoundManager.PlaySound("15_sfx_MenuPick");
    }
    /// <summary>
    /// Reverse of Gallary_Button with the same curtain timing. Home buttons 0–5 and 9 get one more
    /// second of delay and their colliders back. Gallery buttons 6–8 lose that second, fade out and
    /// become unclickable. The promotion icon fades back in.
    /// </summary>
    public void Home_Button(GameObject Ac_bg, GameObject Baby_bg)
    {
        promotionIcon.GetComponent<TweenAlpha>().PlayForward();
        Ac_Icon();

        MainMenuManager.Instance.gameObject.transform.parent.GetChild(7).gameObject.SetActive(true);
        //화면 가리고 이미지 애니메이션.
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(7).gameObject.GetComponent<UI2DSpriteAnimation>().frameIndex = 0;
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(7).gameObject.GetComponent<UI2DSpriteAnimation>().Play();
        Invoke("CurtainOff", 1.3f);
        Invoke("Bg_Change", 0.7f);

        for (int i = 0; i < 6; i++)
        {
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<TweenAlpha>().delay += 1;
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<TweenAlpha>().PlayForward();
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<BoxCollider>().enabled = true;
        }
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(9).GetComponent<TweenAlpha>().delay += 1;
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(9).GetComponent<TweenAlpha>().PlayForward();
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(9).GetComponent<BoxCollider>().enabled = true;


        for (int i = 6; i < 9; i++)
        {
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<TweenAlpha>().delay -= 1;
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<TweenAlpha>().PlayReverse();
            MainMenuManager.Instance.gameObject.transform.parent.GetChild(1).GetChild(i).GetComponent<BoxCollider>().enabled = false;
        }
        SoundManager.PlaySound("15_sfx_MenuPick");
    }
    /// <summary>
    /// Returns to the items tab from inside the shop. It rebuilds shop_obj_list for "All", resets
    /// the tab buttons, which are found under shop_button's grandparent (child 3), resets the
    /// scrollbar and redraws every item. Unlike Market_Button, it does not promote owned items 1–9
    /// to applied.
    /// </summary>
    public void Shop_Button(GameObject shop_button, GameObject jewelry_button)
    {

        Array.Resize(ref shop_obj_list, MainMenuManager.Instance.spr_list.Length);

        for (int i = 0; i < MainMenuManager.Instance.spr_list.Length; i++)
        {

            shop_obj_list[i] = MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).GetChild(i).gameObject;
        }

        for (int i = 0; i < 5; i++)
        {
            MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(i).gameObject.SetActive(false);
            shop_button.transform.parent.parent.GetChild(3).GetChild(i).GetChild(0).gameObject.SetActive(false);
            shop_button.transform.parent.parent.GetChild(3).GetChild(i).GetChild(1).gameObject.SetActive(true);
        }

        shop_button.transform.parent.parent.GetChild(3).GetChild(0).GetChild(0).gameObject.SetActive(true);
        MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).gameObject.SetActive(true);
        shop_button.transform.GetChild(0).gameObject.SetActive(true);
        shop_button.transform.GetChild(1).gameObject.SetActive(false);
        jewelry_button.transform.GetChild(0).gameObject.SetActive(false);
        jewelry_button.transform.GetChild(1).gameObject.SetActive(true);

        shop_button.transform.parent.parent.GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.spr_shop[0];

        shop_button.transform.parent.parent.GetChild(0).gameObject.SetActive(true);
        shop_button.transform.parent.parent.GetChild(3).gameObject.SetActive(true);
        shop_button.transform.parent.parent.GetChild(5).gameObject.SetActive(false);

        shop_button.transform.parent.parent.parent.GetChild(2).gameObject.GetComponent<UIScrollBar>().value = 0;
        for (int i = 0; i < MainMenuManager.Instance.spr_list.Length; i++)
        {
            MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.spr_list[i];
            MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().MakePixelPerfect();
            if (i != 34)
            {
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).GetChild(i).GetChild(1).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.num_list[i].ToString();
            }


        }
        Shop_Onoff_Check();
        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Switches the shop to the gem tab. The frame shows spr_shop[1], the gem list (child 5)
    /// appears, and the items area (child 0) and tab row (child 3) are hidden, with the scroll
    /// reset.
    /// </summary>
    public void Jewelry_Button(GameObject shop_button, GameObject jewelry_button)
    {
        shop_button.transform.GetChild(0).gameObject.SetActive(false);
        shop_button.transform.GetChild(1).gameObject.SetActive(true);
        jewelry_button.transform.GetChild(0).gameObject.SetActive(true);
        jewelry_button.transform.GetChild(1).gameObject.SetActive(false);

        shop_button.transform.parent.parent.GetChild(5).gameObject.SetActive(true);

        shop_button.transform.parent.parent.GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.spr_shop[1];


        shop_button.transform.parent.parent.GetChild(0).gameObject.SetActive(false);
        shop_button.transform.parent.parent.GetChild(3).gameObject.SetActive(false);
        shop_button.transform.parent.parent.parent.GetChild(2).gameObject.GetComponent<UIScrollBar>().value = 0;
        // Once police_buy is 1, the bundle button is shown as bought and disabled. The enabled
        // check keeps this from repeating. GameObject.Find returns null when no active object has
        // that name, so the bundle button must be active at this point.
        if (MainMenuManager.Instance.police_buy == 1)
        {
            GameObject go = GameObject.Find("J_Set_Money");

            if (go.GetComponent<UIButton>().enabled)
            {
                go.transform.GetChild(3).gameObject.SetActive(true);
                go.transform.GetChild(2).gameObject.SetActive(false);
                go.GetComponent<UIButton>().enabled = false;
            }
        }

        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    public void LoadAdvertisement()
       {
    }

    /// <summary>
    /// Category tabs are selected by the pressed button's name. Each branch hides all containers,
    /// selects its own tab, resizes shop_obj_list and loads a fixed slice of spr_list: Character
    /// 1–13, Job 14–32, Place 33–42, Etc 43–57. Any other name only resets the scroll and plays the
    /// sound.
    /// </summary>
    public void Shop_Menu_Button(GameObject menu_button)
    {
        menu_button.transform.parent.parent.parent.GetChild(2).gameObject.GetComponent<UIScrollBar>().value = 0;
        // "All" shows every item from container 0, the same way Market_Button does.
        if (menu_button.name == "All")
        {
            Array.Resize(ref shop_obj_list, MainMenuManager.Instance.spr_list.Length);
            for (int i = 0; i < MainMenuManager.Instance.spr_list.Length; i++)
            {

                shop_obj_list[i] = MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).GetChild(i).gameObject;
            }

            for (int i = 0; i < 5; i++)
            {
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(i).gameObject.SetActive(false);
                menu_button.transform.parent.GetChild(i).GetChild(0).gameObject.SetActive(false);
                menu_button.transform.parent.GetChild(i).GetChild(1).gameObject.SetActive(true);
            }

            menu_button.transform.parent.GetChild(0).GetChild(0).gameObject.SetActive(true);
            MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).gameObject.SetActive(true);

            for (int i = 0; i < MainMenuManager.Instance.spr_list.Length; i++)
            {
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.spr_list[i];
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().MakePixelPerfect();
                if (i != 34)
                {
                    MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(0).GetChild(i).GetChild(1).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.num_list[i].ToString();
                }
            }
            Shop_Onoff_Check();

        }
        else if (menu_button.name == "Character")
        {
            // The Character tab shows 13 entries. Entry i uses sprite and price i+1, so entry 0
            // shows item 1.
            Array.Resize(ref shop_obj_list, 13);
            for (int i = 0; i < 5; i++)
            {
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(i).gameObject.SetActive(false);
                menu_button.transform.parent.GetChild(i).GetChild(0).gameObject.SetActive(false);
                menu_button.transform.parent.GetChild(i).GetChild(1).gameObject.SetActive(true);
            }

            menu_button.transform.parent.GetChild(1).GetChild(0).gameObject.SetActive(true);
            MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(1).gameObject.SetActive(true);

            for (int i = 0; i < 13; i++)
            {
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(1).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.spr_list[i + 1];
                shop_obj_list[i] = MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(1).GetChild(i).gameObject;
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(1).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().MakePixelPerfect();
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(1).GetChild(i).GetChild(1).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.num_list[i + 1].ToString();
            }
            Shop_Onoff_Check();

        }
        else if (menu_button.name == "Job")
        {
            // The Job tab shows 19 entries. Entry i maps to item i+14, so entry 18 shows item 32.
            Array.Resize(ref shop_obj_list, 19);
            for (int i = 0; i < 5; i++)
            {
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(i).gameObject.SetActive(false);
                menu_button.transform.parent.GetChild(i).GetChild(0).gameObject.SetActive(false);
                menu_button.transform.parent.GetChild(i).GetChild(1).gameObject.SetActive(true);
            }

            menu_button.transform.parent.GetChild(2).GetChild(0).gameObject.SetActive(true);
            MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(2).gameObject.SetActive(true);

            for (int i = 0; i < 19; i++)
            {
                shop_obj_list[i] = MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(2).GetChild(i).gameObject;
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(2).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.spr_list[i + 14];
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(2).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().MakePixelPerfect();
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(2).GetChild(i).GetChild(1).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.num_list[i + 14].ToString();

            }
            Shop_Onoff_Check();

        }
        else if (menu_button.name == "Place")
        {
            Debug.Log("Place");

            // The Place tab shows 10 entries mapped to items 33–42. Entry 1 (item 34) keeps its
            // price label unchanged, as in the "All" view.
            Array.Resize(ref shop_obj_list, 10);

            for (int i = 0; i < 5; i++)
            {
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(i).gameObject.SetActive(false);
                menu_button.transform.parent.GetChild(i).GetChild(0).gameObject.SetActive(false);
                menu_button.transform.parent.GetChild(i).GetChild(1).gameObject.SetActive(true);

            }

            menu_button.transform.parent.GetChild(3).GetChild(0).gameObject.SetActive(true);
            MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(3).gameObject.SetActive(true);

            for (int i = 0; i < 10; i++)
            {
                shop_obj_list[i] = MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(3).GetChild(i).gameObject;
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(3).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.spr_list[i + 33];
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(3).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().MakePixelPerfect();

                if (i != 1)
                {
                    MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(3).GetChild(i).GetChild(1).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.num_list[i + 33].ToString();
                }



            }
            Shop_Onoff_Check();
        }
        else if (menu_button.name == "Etc")
        {
            // The Etc tab shows 15 entries mapped to items 43–57. spr_list and num_list must have
            // at least 58 entries.
            Array.Resize(ref shop_obj_list, 15);

            for (int i = 0; i < 5; i++)
            {
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(i).gameObject.SetActive(false);
                menu_button.transform.parent.GetChild(i).GetChild(0).gameObject.SetActive(false);
                menu_button.transform.parent.GetChild(i).GetChild(1).gameObject.SetActive(true);

            }

            menu_button.transform.parent.GetChild(4).GetChild(0).gameObject.SetActive(true);
            MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(4).gameObject.SetActive(true);

            for (int i = 0; i < 15; i++)
            {
                shop_obj_list[i] = MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(4).GetChild(i).gameObject;
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(4).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.spr_list[i + 43];
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(4).GetChild(i).GetChild(0).GetComponent<UI2DSprite>().MakePixelPerfect();
                MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0).GetChild(0).GetChild(4).GetChild(i).GetChild(1).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.num_list[i + 43].ToString();

            }
            Shop_Onoff_Check();
        }

        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Identifies the clicked item by comparing its sprite with every spr_list entry. Item 0 opens
    /// a text input (children 3 and 5 four levels up) and clears it. Any other item opens the
    /// purchase confirmation with its description and records shop_buy and shop_list_sellect. If no
    /// sprite matches, only the sound plays.
    /// </summary>
    public void Shop_List_Button(GameObject list_button)
    {
        for (int i = 0; i < MainMenuManager.Instance.spr_list.Length; i++)
        {
            if (list_button.transform.GetChild(0).GetComponent<UI2DSprite>().sprite2D == MainMenuManager.Instance.spr_list[i])
            {
                if (i == 0)
                {
                    list_button.transform.parent.parent.parent.parent.GetChild(3).gameObject.SetActive(true);
                    list_button.transform.parent.parent.parent.parent.GetChild(5).gameObject.SetActive(true);

                    list_button.transform.parent.parent.parent.parent.GetChild(3).GetComponent<UIInput>().value = "";

                }
                else
                {
                    list_button.transform.parent.parent.parent.GetChild(2).gameObject.SetActive(true);
                    list_button.transform.parent.parent.parent.GetChild(2).GetChild(0).GetChild(2).GetComponent<UILabel>().text = MainMenuManager.Instance.shop_text_list[i];



                    shop_buy = i;
                    shop_list_sellect = list_button;
                }
            }
        }
        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    public void Shop_In_No_Button(GameObject clik_obj)
    {
        clik_obj.SetActive(false);
        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// The item drawn with spr_list[10] is paid for with a rewarded ad instead of gems, and its
    /// confirmation closes. Every other item is charged num_list[shop_buy]. For example, with 25
    /// gems and a price of 30, the shortage message is shown. With 40 gems, 10 remain and the
    /// success view (child 2) appears.
    /// </summary>
    public void Shop_In_Yes_Button(GameObject j_text, GameObject bg_sec)
    {

        if (shop_list_sellect.transform.GetChild(0).GetComponent<UI2DSprite>().sprite2D == MainMenuManager.Instance.spr_list[10])
        {
            if (UnityEngine.Advertisements.Advertisement.IsReady(UnityAdManager.ins.rewarded_video_id) == true)
            {
                Debug.Log("ADH :: Click unity ad mob !!");
                UnityAdManager.ins.ShowRewardedAd();
            }
            else
            {
                GoogleManager.instance.OnAlertAdmob();
            }

            bg_sec.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            if (MainMenuManager.Instance.Jewelry < MainMenuManager.Instance.num_list[shop_buy])
            {
                bg_sec.SetActive(true);
                bg_sec.transform.parent.GetChild(0).gameObject.SetActive(false);
            }
            else if (MainMenuManager.Instance.Jewelry >= MainMenuManager.Instance.num_list[shop_buy])
            {
                MainMenuManager.Instance.Jewelry -= MainMenuManager.Instance.num_list[shop_buy];
                bg_sec.transform.parent.GetChild(0).gameObject.SetActive(false);
                bg_sec.transform.parent.GetChild(2).gameObject.SetActive(true);


            }

        }
        // The gem label is refreshed on every path, including the ad and shortage cases where the
        // balance is unchanged.
        j_text.GetComponent<UILabel>().text = (MainMenuManager.Instance.Jewelry).ToString();
        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Closes the result popup and resets it to its first view. Ownership is recorded only when the
    /// message label holds exactly one of the five "purchased" texts listed, so the shortage
    /// message closes without any state change.
    /// </summary>
    public void Shop_In_Bg_Button(GameObject bg_sec)
    {
        bg_sec.SetActive(false);
        bg_sec.transform.parent.GetChild(0).gameObject.SetActive(true);
        bg_sec.transform.parent.gameObject.SetActive(false);

        if (bg_sec.transform.GetChild(0).GetComponent<UILabel>().text == "구매되었습니다." || bg_sec.transform.GetChild(0).GetComponent<UILabel>().text == "Purchased." || bg_sec.transform.GetChild(0).GetComponent<UILabel>().text == "購入しました。" || bg_sec.transform.GetChild(0).GetComponent<UILabel>().text == "它已被购买。" || bg_sec.transform.GetChild(0).GetComponent<UILabel>().text == "它已被購買。")
        {
            Shop_buy_Check();
            Shop_Onoff_Check();
        }
        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Stores the pressed package button and opens its confirmation (child 6 three levels up). The
    /// text is chosen by button name and lig_language, and jewelry_count is set. An unknown name
    /// still stores the button and adjusts the popup's children, but doesn't show the popup.
    /// </summary>
    public void Jewelry_Price_Button(GameObject price_button)
    {
        shop_button_lilst = price_button;
        price_button.transform.parent.parent.parent.GetChild(6).GetChild(0).GetChild(0).gameObject.SetActive(true);
        price_button.transform.parent.parent.parent.GetChild(6).GetChild(0).GetChild(1).gameObject.SetActive(true);
        price_button.transform.parent.parent.parent.GetChild(6).GetChild(0).GetChild(3).gameObject.SetActive(false);

        if (price_button.name == "J_10_Money")
        {
            string temp_str = "보석 10개를 구매합니다.";
            switch (MainButtonManager.Instance.lig_language)
            {
                case 0:
                    temp_str = "보석 10개를 구매합니다.";

                    break;

                case 1:
                    temp_str = "Purchase 10 Gems.";
                    break;

                case 2:
                    temp_str = "宝石10個を購入します。";
                    break;

                case 3:
                    temp_str = "购买10个宝石。";
                    break;

                case 4:
                    temp_str = "購買10個寶石。";
                    break;

                case 5:
                    temp_str = "보석 10개를 구매합니다.";
                    break;
            }
            price_button.transform.parent.parent.parent.GetChild(6).GetChild(0).GetChild(2).GetComponent<UILabel>().text = temp_str;

            jewelry_count = 10;
            price_button.transform.parent.parent.parent.GetChild(6).gameObject.SetActive(true);

        }
        else if (price_button.name == "J_60_Money")
        {
            string temp_str = "보석 60개를 구매합니다.";
            switch (MainButtonManager.Instance.lig_language)
            {
                case 0:
                    temp_str = "보석 60개를 구매합니다.";

                    break;

                case 1:
                    temp_str = "Purchase 60 Gems.";
                    break;

                case 2:
                    temp_str = "宝石60個を購入します。";
                    break;

                case 3:
                    temp_str = "购买60个宝石。";
                    break;

                case 4:
                    temp_str = "購買60個寶石。";
                    break;

                case 5:
                    temp_str = "보석 60개를 구매합니다.";
                    break;
            }
            price_button.transform.parent.parent.parent.GetChild(6).GetChild(0).GetChild(2).GetComponent<UILabel>().text = temp_str;

            jewelry_count = 60;
            price_button.transform.parent.parent.parent.GetChild(6).gameObject.SetActive(true);
        }
        else if (price_button.name == "J_150_Money")
        {
            string temp_str = "보석 150개를 구매합니다.";
            switch (MainButtonManager.Instance.lig_language)
            {
                case 0:
                    temp_str = "보석 150개를 구매합니다.";

                    break;

                case 1:
                    temp_str = "Purchase 150 Gems.";
                    break;

                case 2:
                    temp_str = "宝石150個を購入します。";
                    break;

                case 3:
                    temp_str = "购买150个宝石。";
                    break;

                case 4:
                    temp_str = "購買150個寶石。";
                    break;

                case 5:
                    temp_str = "보석 150개를 구매합니다.";
                    break;
            }
            price_button.transform.parent.parent.parent.GetChild(6).GetChild(0).GetChild(2).GetComponent<UILabel>().text = temp_str;
            jewelry_count = 150;
            price_button.transform.parent.parent.parent.GetChild(6).gameObject.SetActive(true);
        }
        else if (price_button.name == "J_600_Money")
        {
            string temp_str = "보석 600개를 구매합니다.";
            switch (MainButtonManager.Instance.lig_language)
            {
                case 0:
                    temp_str = "보석 600개를 구매합니다.";

                    break;

                case 1:
                    temp_str = "Purchase 600 Gems.";
                    break;

                case 2:
                    temp_str = "宝石600個を購入します。";
                    break;

                case 3:
                    temp_str = "购买600个宝石。";
                    break;

                case 4:
                    temp_str = "購買600個寶石。";
                    break;

                case 5:
                    temp_str = "보석 600개를 구매합니다.";
                    break;
            }
            price_button.transform.parent.parent.parent.GetChild(6).GetChild(0).GetChild(2).GetComponent<UILabel>().text = temp_str;
            jewelry_count = 600;
            price_button.transform.parent.parent.parent.GetChild(6).gameObject.SetActive(true);
        }
        else if (price_button.name == "J_Set_Money")
        {
            // The bundle texts contain a literal backslash-n that is converted to a real line
            // break just before display. The plain gem texts contain none.
            string temp_str = "루비 150개, 경찰관 직업\\n동영상 광고 20회 스킵권을 구매합니다.";
            switch (MainButtonManager.Instance.lig_language)
            {
                case 0:
                    temp_str = "루비 150개, 경찰관 직업\\n동영상 광고 20회 스킵권을 구매합니다.";

                    break;

                case 1:
                    temp_str = "Purchase 150 Gems + Police officer\\n+ 20 Skip Ad tickets.";
                    break;

                case 2:
                    temp_str = "宝石150個+警察官\\n+動画広告20回passチケット配布。";
                    break;

                case 3:
                    temp_str = "保湿150个 + 警官\\n + 视频广告20次Pass卷";
                    break;

                case 4:
                    temp_str = "保濕150個 + 警官\\n+ 視頻廣告20次Pass卷";
                    break;

                case 5:
                    temp_str = "루비 150개, 경찰관 직업\\n동영상 광고 20회 스킵권을 구매합니다.";
                    break;
            }
            price_button.transform.parent.parent.parent.GetChild(6).GetChild(0).GetChild(2).GetComponent<UILabel>().text = temp_str.Replace("\\n","\n");
            jewelry_count = 150;
            price_button.transform.parent.parent.parent.GetChild(6).gameObject.SetActive(true);
        }
        else if (price_button.name == "J_Fire_Money")
        {
            string temp_str = "루비 150개, 소방관 직업\\n동영상 광고 20회 스킵권을 구매합니다. +\\n(18.11.30까지 50%가격할인, 소방관님께 전액기부)";
            switch (MainButtonManager.Instance.lig_language)
            {
                case 0:
                    temp_str = "루비 150개, 소방관 직업\\n동영상 광고 20회 스킵권을 구매합니다.\\n(18.11.30까지 50%가격할인, 소방관님께 전액기부)";

                    break;

                case 1:
                    temp_str = "Purchase 150 Gems + Fireman \\n+ 20 Skip Ad tickets.";
                    break;

                case 2:
                    temp_str = "宝石150個+消防官\\n+動画広告20回passチケット配布。";
                    break;

                case 3:
                    temp_str = "领取宝石 150个+ 消防员\\n+视频 广告 20次 pass卷。 ";
                    break;

                case 4:
                    temp_str = "領取寶石 150個+ 消防員\\n+視頻 廣告 20次 pass卷。";
                    break;

                case 5:
                    temp_str = "루비 150개, 소방관 직업\\n동영상 광고 20회 스킵권을 구매합니다.";
                    break;
            }
            price_button.transform.parent.parent.parent.GetChild(6).GetChild(0).GetChild(2).GetComponent<UILabel>().text = temp_str.Replace("\\n", "\n");

            jewelry_count = 150;
            price_button.transform.parent.parent.parent.GetChild(6).gameObject.SetActive(true);
        }

        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Maps the package chosen in Jewelry_Price_Button to a product index: 10 gems → 0, 60 → 1, 150
    /// → 2, 600 → 3, J_Set_Money → 4 (also passing its button), J_Fire_Money → 5. The popup closes
    /// either way.
    /// </summary>
    public void Jewelry_In_Button_Yes(GameObject Obj, GameObject j_text)
    {

        if (shop_button_lilst.name == "J_60_Money")
        {
            InAppPurchaser.Instance.clickBuyBtn(1);
        }
        else if (shop_button_lilst.name == "J_10_Money")
        {
            InAppPurchaser.Instance.clickBuyBtn(0);
        }
        else if (shop_button_lilst.name == "J_150_Money")
        {
            InAppPurchaser.Instance.clickBuyBtn(2);

        }
        else if (shop_button_lilst.name == "J_600_Money")
        {
            InAppPurchaser.Instance.clickBuyBtn(3);

        }
        else if (shop_button_lilst.name == "J_Set_Money")
        {

            InAppPurchaser.Instance.clickBuyBtn(4, shop_button_lilst);


        }
        else if (shop_button_lilst.name == "J_Fire_Money")
        {

            InAppPurchaser.Instance.clickBuyBtn(5);


        }

        Obj.SetActive(false);
        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    public void PurchasePolice(GameObject policeObj)
    {
        // Closes the police popup, then buys product 5, passing the stored package button.
        policeObj.GetComponent<PolicePopupManager>().SetFalse();
        InAppPurchaser.Instance.clickBuyBtn(5, shop_button_lilst);
    }

    public void Jewelry_In_Button_No(GameObject Obj)
    {
        Obj.SetActive(false);
        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Closing the shop resets the shared scrollbar, then serializes a fresh LIGDataClass to JSON
    /// and saves it locally.
    /// </summary>
    public void Shop_UiExit(GameObject bar, GameObject shop_Ui)
    {
        bar.GetComponent<UIScrollBar>().value = 0;
        value_temp[0] = 0;
        value_temp[1] = 0;

        shop_Ui.SetActive(false);
        LIGDataClass data = new LIGDataClass();
        data.SettingValues();
        string json = JsonUtility.ToJson(data);
        ADHDataManager.instance.SaveJsontoLocal(json);
        SoundManager.PlaySound("15_sfx_MenuPick");


        // The ad counter is stored through SoundManager. Exits 1 and 2 raise it to 1 and 2, and
        // exit 3 sees 2, shows the shop interstitial if it is loaded and not disabled, and resets
        // to 0. The reset happens even when no ad is shown.
        if (SoundManager.GetAdTime() >= 2)
        {
            if (GoogleAdMobManager.Instance.iosInterstitialAdShop.IsLoaded())
            {
                if (!noInterstitialAd)
                {
                    GoogleAdMobManager.Instance.iosInterstitialAdShop.Show();
                }
            }
            SoundManager.SetAdTime(0);
        }
        else
        {
            int adTime = SoundManager.GetAdTime();
            adTime++;
            SoundManager.SetAdTime(adTime);
        }

    }


    /// <summary>
    /// Records ownership of the item just bought and applies it at once. The item is found by
    /// sprite, marked owned and rebound to Buy_Button_Popup. Its exclusive group in buy_State_2 is
    /// then cleared before the item itself is marked applied.
    /// </summary>
    private void Shop_buy_Check()
    {
        for (int i = 0; i < MainMenuManager.Instance.spr_list.Length; i++)
        {
            if (shop_list_sellect.transform.GetChild(0).GetComponent<UI2DSprite>().sprite2D == MainMenuManager.Instance.spr_list[i])
            {
                MainMenuManager.Instance.buy_State_1[i] = true;
                shop_list_sellect.GetComponent<UIButton>().onClick.Clear();
                AddOnClickEvent(this, shop_list_sellect.GetComponent<UIButton>(), "Buy_Button_Popup", shop_list_sellect);


                // Items 33–42 form one group, and buying any of them clears the whole group first.
                if (i > 32 && i < 43)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        MainMenuManager.Instance.buy_State_2[j + 33] = false;
                    }
                }
                // Items 49–53 are room backgrounds. babyRoom_spr[i-48] is shown, so item 50 uses
                // sprite 2, and sprite 0 is left for the default room.
                if (i > 48 && i < 54)
                {
                    for (int k = 0; k < 5; k++)
                    {
                        MainMenuManager.Instance.buy_State_2[k + 49] = false;
                    }
                    MainMenuManager.Instance.babyRoom_bg.GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.babyRoom_spr[i - 48];
                }
                // Items 54–57 are room objects. All four are hidden and only babyRoom_Obj[i-54] is
                // shown.
                if (i > 53 && i < 58)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        MainMenuManager.Instance.buy_State_2[j + 54] = false;
                        MainMenuManager.Instance.babyRoom_Obj[j].SetActive(false);
                    }
                    MainMenuManager.Instance.babyRoom_Obj[i - 54].SetActive(true);
                }
                MainMenuManager.Instance.buy_State_2[i] = true;

            }
        }
    }

    /// <summary>
    /// Redraws every shown entry's markers. An applied item hides its price, shows the applied mark
    /// (child 2/1) and opens the info popup on click. An owned but unapplied item shows the owned
    /// mark (child 2/2) instead. An item not owned keeps its price. Each entry is compared with
    /// every spr_list sprite, so the cost is entries times list length.
    /// </summary>
    public void Shop_Onoff_Check()
    {
        for (int i = 0; i < shop_obj_list.Length; i++)
        {
            for (int j = 0; j < MainMenuManager.Instance.spr_list.Length; j++)
            {

                if (shop_obj_list[i].transform.GetChild(0).GetComponent<UI2DSprite>().sprite2D == MainMenuManager.Instance.spr_list[j])
                {
                    if (MainMenuManager.Instance.buy_State_2[j] == true)
                    {
                        shop_obj_list[i].transform.GetChild(1).gameObject.SetActive(false);
                        shop_obj_list[i].transform.GetChild(2).gameObject.SetActive(true);
                        shop_obj_list[i].transform.GetChild(2).GetChild(1).gameObject.SetActive(true);
                        shop_obj_list[i].transform.GetChild(2).GetChild(2).gameObject.SetActive(false);
                        shop_obj_list[i].GetComponent<UIButton>().onClick.Clear();
                        AddOnClickEvent(this, shop_obj_list[i].GetComponent<UIButton>(), "Buy_Button_Popup", shop_obj_list[i]);
                    }
                    else
                    {
                        shop_obj_list[i].transform.GetChild(2).GetChild(1).gameObject.SetActive(false);
                        shop_obj_list[i].transform.GetChild(2).GetChild(2).gameObject.SetActive(true);

                        if (MainMenuManager.Instance.buy_State_1[j] == true)
                        {
                            shop_obj_list[i].transform.GetChild(1).gameObject.SetActive(false);
                            shop_obj_list[i].transform.GetChild(2).gameObject.SetActive(true);
                            shop_obj_list[i].transform.GetChild(2).GetChild(2).gameObject.SetActive(true);

                            shop_obj_list[i].GetComponent<UIButton>().onClick.Clear();
                            AddOnClickEvent(this, shop_obj_list[i].GetComponent<UIButton>(), "Buy_Button_Popup", shop_obj_list[i]);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Toggles whether an owned item is applied. obj is a control inside the entry, and the item is
    /// found by its sibling 0's sprite. Removing a background restores babyRoom_spr[0], and
    /// removing an object hides it. The markers are redrawn afterwards.
    /// </summary>
    public void Shop_OnOff_Change(GameObject obj)
    {
        for (int i = 0; i < MainMenuManager.Instance.spr_list.Length; i++)
        {

            if (obj.transform.parent.GetChild(0).GetComponent<UI2DSprite>().sprite2D == MainMenuManager.Instance.spr_list[i])
            {
                if (MainMenuManager.Instance.buy_State_2[i] == true)
                {
                    MainMenuManager.Instance.buy_State_2[i] = false;

                    if (i > 48 && i < 54)
                    {
                        MainMenuManager.Instance.babyRoom_bg.GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.babyRoom_spr[0];
                    }
                    if (i > 53 && i < 58)
                    {
                        MainMenuManager.Instance.babyRoom_Obj[i - 54].SetActive(false);
                    }


                }
                else
                {
                    // Within 33–42, items 38 and 40 only exclude each other. For example, applying
                    // 38 clears 40. Applying any other item clears the rest of the group but keeps
                    // 38 and 40 as they were.
                    if (i > 32 && i < 43)
                    {
                        if (i == 38 || i == 40)
                        {
                            if (i == 38)
                            {
                                MainMenuManager.Instance.buy_State_2[40] = false;
                            }
                            else
                            {
                                MainMenuManager.Instance.buy_State_2[38] = false;
                            }
                        }
                        else
                        {
                            MainMenuManager.Instance.buy_State_2[33] = false;
                            MainMenuManager.Instance.buy_State_2[34] = false;
                            MainMenuManager.Instance.buy_State_2[35] = false;
                            MainMenuManager.Instance.buy_State_2[36] = false;
                            MainMenuManager.Instance.buy_State_2[37] = false;
                            MainMenuManager.Instance.buy_State_2[39] = false;
                            MainMenuManager.Instance.buy_State_2[41] = false;
                            MainMenuManager.Instance.buy_State_2[42] = false;
                            MainMenuManager.Instance.buy_State_2[i] = true;

                        }
                    }
                    // Backgrounds and room objects follow the same exclusive rules as in
                    // Shop_buy_Check.
                    if (i > 48 && i < 54)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            MainMenuManager.Instance.buy_State_2[j + 49] = false;
                        }
                        MainMenuManager.Instance.babyRoom_bg.GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.babyRoom_spr[i - 48];
                    }
                    if (i > 53 && i < 58)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            MainMenuManager.Instance.buy_State_2[j + 54] = false;
                            MainMenuManager.Instance.babyRoom_Obj[j].SetActive(false);
                        }
                        MainMenuManager.Instance.babyRoom_Obj[i - 54].SetActive(true);
                    }
                    MainMenuManager.Instance.buy_State_2[i] = true;

                }
            }
        }
        Shop_Onoff_Check();
    }

    //어린이 테스트 관련
    public void Char_Test_Exit(GameObject char_Ui)
    {

        // Hides the quiz panel only. Scores, page_count and charState stay as they are.
        char_Ui.SetActive(false);

        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// Starting the quiz costs 30 gems. With fewer, only the sound plays. Otherwise the first
    /// question and its five answers load, all answers are reset to white, and page_count moves to
    /// 1.
    /// </summary>
    public void Char_Test_Start(GameObject bg, GameObject bg2)
    {
        if (MainMenuManager.Instance.Jewelry >= 30)
        {
            charState = 1;
            bg.SetActive(false);
            bg2.SetActive(true);
            MainMenuManager.Instance.Jewelry -= 30;
            bg2.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.text01_list[0];

            MainMenuManager.Instance.page_count++;

            for (int i = 0; i < 5; i++)
            {
                bg2.transform.GetChild(2).GetChild(i + 1).GetComponent<UILabel>().text = MainMenuManager.Instance.text02_list[i];
                bg2.transform.GetChild(2).GetChild(i + 1).GetComponent<UILabel>().color = Color.white;
            }
        }
        SoundManager.PlaySound("15_sfx_MenuPick");
    }

    /// <summary>
    /// An answer's red color is the only record of the choice. Char_next_list reads it, so the
    /// highlight color must stay exactly Color.red.
    /// </summary>
    public void List_Sellect_Button(GameObject text_list, GameObject text_sellect)
    {
        for (int i = 0; i < 5; i++)
        {
            text_list.transform.GetChild(i + 1).GetComponent<UILabel>().color = Color.white;
        }

        text_sellect.GetComponent<UILabel>().color = Color.red;
    }

    /// <summary>
    /// Moves to the next quiz page only when an answer is highlighted. That answer's five
    /// comma-separated scores are added to the running totals. For example, answer 3 on page 2
    /// reads char_list_score[8], and "1,0,2,0,0" adds 1 and 2 to types 0 and 2. Each entry needs
    /// five integers, since Convert.ToInt32 throws on text that isn't a number.
    /// </summary>
    public void Char_next_list(GameObject bg2)
    {
        bool answerChosen = false;

        for (int i = 0; i < 5; i++)
        {
            if (bg2.transform.GetChild(2).GetChild(i + 1).GetComponent<UILabel>().color == Color.red)
            {
                answerChosen = true;
            }
        }

        if (answerChosen == true)
        {
            for (int i = 0; i < 5; i++)
            {
                if (bg2.transform.GetChild(2).GetChild(i + 1).GetComponent<UILabel>().color == Color.red)
                {
                    string[] answerScores = MainMenuManager.Instance.char_list_score[i + (MainMenuManager.Instance.page_count - 1) * 5].Split(new char[] { ',' });
                    for (int j = 0; j < 5; j++)
                    {
                        MainMenuManager.Instance.char_list_endScore[j] += System.Convert.ToInt32(answerScores[j]);

                    }
                }
            }

            // Pages 1–4 load the next question. Answers come from text02_list[page*5] to
            // [page*5+4], their colors reset to white, and page_count advances.
            if (MainMenuManager.Instance.page_count < 5)
            {
                bg2.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.text01_list[MainMenuManager.Instance.page_count];

                for (int i = MainMenuManager.Instance.page_count * 5; i < MainMenuManager.Instance.page_count * 5 + 5; i++)
                {
                    bg2.transform.GetChild(2).GetChild(i + 1 - MainMenuManager.Instance.page_count * 5).GetComponent<UILabel>().text = MainMenuManager.Instance.text02_list[i];

                    if (bg2.transform.GetChild(2).GetChild(i + 1 - MainMenuManager.Instance.page_count * 5).GetComponent<UILabel>().color == Color.red)
                    {
                        bg2.transform.GetChild(2).GetChild(i + 1 - MainMenuManager.Instance.page_count * 5).GetComponent<UILabel>().color = Color.white;
                    }
                }
                MainMenuManager.Instance.page_count++;
            }
            else
            {


                // After page 5, the highest total wins. Ties are broken by walking the tied types
                // in order with a 50% chance to stop at each. For example, totals [4,6,6,1,2] give
                // type 1 or 2 equally. If type 4 has 3 points or more, the result is always 4.
                int score_answer = Mathf.Max(MainMenuManager.Instance.char_list_endScore);
                Debug.Log(score_answer);

                for (int j = 0; j < 5; j++)
                {

                    if (MainMenuManager.Instance.char_list_endScore[j] == score_answer)
                    {
                        char_num = j;
                        if (MainMenuManager.Instance.char_list_endScore[4] >= 3)
                        {
                            char_num = 4;
                        }

                        if (UnityEngine.Random.Range(0, 2) == 0)
                        {
                            break;
                        }
                    }
                }

                // Shows the result background and text for the personality found, then swaps the
                // question view for the result view.
                bg2.transform.parent.GetChild(2).GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.result_bg[char_num];
                bg2.transform.parent.GetChild(2).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.result_text[char_num];
                bg2.SetActive(false);
                bg2.transform.parent.GetChild(2).gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Closes the quiz and resets it to its first page. The personality index is then remapped to a
    /// character index: 0→3, 1→4, 2→2, 3→1, 4→0. The result is saved locally and backed up to the
    /// server. BabyRoomInit later passes it to the player.
    /// </summary>
    public void Char_Test_End(GameObject Char_panel)
    {
        charState = 0;
        Char_panel.SetActive(false);
        Char_panel.transform.GetChild(0).gameObject.SetActive(true);
        Char_panel.transform.GetChild(1).gameObject.SetActive(false);
        Char_panel.transform.GetChild(2).gameObject.SetActive(false);

        if (char_num == 0)
        {
            Debug.Log("사고적인 애기");
        }
        else if (char_num == 1)
        {
            Debug.Log("감성적인 애기");
        }
        else if (char_num == 2)
        {
            Debug.Log("내향적인 애기");
        }
        else if (char_num == 3)
        {
            Debug.Log("외향적인 애기");
        }
        else if (char_num == 4)
        {
            Debug.Log("평범한 애기");
        }

        switch (char_num)
        {
            case 0:
                {
                    char_num = 3;
                }
                break;
            case 1:
                {
                    char_num = 4;
                }
                break;
            case 2:
                {
                    char_num = 2;
                }
                break;
            case 3:
                {
                    char_num = 1;
                }
                break;
            case 4:
                {
                    char_num = 0;
                }
                break;
        }


        ADHDataManager.instance.SaveLIGDataToLocal();

        ServerManager.instance.UserDataBackup();
    }

    /// <summary>
    /// Marks achievements that have reached their goal (their counters are clamped) and turns on
    /// icon child i for each one achieved. Achievement 6 also enables an extra object under parent
    /// child 8. icon needs at least list_obj.Length children.
    /// </summary>
    public void Ac_Icon()
    {
        if (MainButtonManager.Instance.noInterstitialAd)
        {
            MainMenuManager.Instance.icon.transform.GetChild(47).gameObject.SetActive(true);
        }

        for (int i = 0; i < MainMenuManager.Instance.list_obj.Length; i++)
        {
            if (MainMenuManager.Instance.list_state[i] == false)
            {
                if (MainMenuManager.Instance.list_data_end[i] <= MainMenuManager.Instance.list_data[i])
                {
                    MainMenuManager.Instance.list_data[i] = MainMenuManager.Instance.list_data_end[i];
                    MainMenuManager.Instance.list_state[i] = true;
                }
            }
        }
        for (int i = 0; i < MainMenuManager.Instance.list_obj.Length; i++)
        {
            if (MainMenuManager.Instance.list_state[i] == true)
            {
                MainMenuManager.Instance.icon.transform.GetChild(i).gameObject.SetActive(true);
                switch (i)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                    case 6:
                        {
                            MainMenuManager.Instance.transform.parent.GetChild(8).GetChild(0).GetChild(0).GetChild(0).GetChild(10).gameObject.SetActive(true);
                        }
                        break;
                    case 7:
                        break;
                    case 32:
                        break;
                }
            }
        }

    }

    /// <summary>
    /// Reapplies saved room decor. The last applied background in 49–53 wins, and applied objects
    /// 54–57 are shown. It only turns objects on and never hides them. It then passes the character
    /// index to PlayerStateManager and refreshes the title.
    /// </summary>
    public void BabyRoomInit()
    {
        for (int i = 49; i < 54; i++)
        {
            if (MainMenuManager.Instance.buy_State_2[i] == true)
            {
                MainMenuManager.Instance.babyRoom_bg.GetComponent<UI2DSprite>().sprite2D = MainMenuManager.Instance.babyRoom_spr[i - 48];
            }
        }
        for (int i = 54; i < 58; i++)
        {
            if (MainMenuManager.Instance.buy_State_2[i] == true)
            {
                MainMenuManager.Instance.babyRoom_Obj[i - 54].SetActive(true);
            }
        }
        PlayerStateManager.playerCharacterType = Instance.char_num;
        gold_title.SetTitle();
    }

    /// <summary>
    /// Toggles between the home background (parent child 8/0) and the gallery background (child 9).
    /// If neither is active, nothing changes.
    /// </summary>
    public void Bg_Change()
    {
        if (MainMenuManager.Instance.transform.parent.GetChild(8).GetChild(0).gameObject.activeSelf)
        {
            MainMenuManager.Instance.transform.parent.GetChild(8).GetChild(0).gameObject.SetActive(false);
            MainMenuManager.Instance.transform.parent.GetChild(9).gameObject.SetActive(true);

        }
        else if (MainMenuManager.Instance.transform.parent.GetChild(9).gameObject.activeSelf)
        {
            MainMenuManager.Instance.transform.parent.GetChild(9).gameObject.SetActive(false);
            MainMenuManager.Instance.transform.parent.GetChild(8).GetChild(0).gameObject.SetActive(true);

        }
    }
    /// <summary>
    /// Called through Invoke 1.3 s after the curtain starts, once Bg_Change has already swapped the
    /// background.
    /// </summary>
    void CurtainOff()
    {
        MainMenuManager.Instance.gameObject.transform.parent.GetChild(7).gameObject.SetActive(false);
    }

    /// <summary>
    /// Click handler for owned items. It looks up the item's description by sprite and shows it in
    /// the info popup (child 8 three levels up).
    /// </summary>
    public void Buy_Button_Popup(GameObject obj)
    {
        for (int i = 0; i < MainMenuManager.Instance.spr_list.Length; i++)
        {
            if (obj.transform.GetChild(0).GetComponent<UI2DSprite>().sprite2D == MainMenuManager.Instance.spr_list[i])
            {
                obj.transform.parent.parent.parent.GetChild(8).GetChild(0).GetChild(0).GetComponent<UILabel>().text = MainMenuManager.Instance.shop_text_list[i];
                break;
            }
        }

        if (!obj.transform.parent.parent.parent.GetChild(8).gameObject.activeSelf)
        {
            obj.transform.parent.parent.parent.GetChild(8).gameObject.SetActive(true);
        }
        else
        {
            obj.SetActive(false);
        }
    }

    /// <summary>
    /// Closes the coupon UI and its backdrop. The input text is cleared only when obj is the object
    /// named "CouponInput".
    /// </summary>
    public void Cupon_Exit(GameObject obj, GameObject objBgColider)
    {
        obj.SetActive(false);
        objBgColider.SetActive(false);

        if (obj.name == "CouponInput")
        {
            obj.GetComponent<UIInput>().value = string.Empty;
        }
    }
    /// <summary>
    /// Shows the coupon confirmation in the current language. A lig_language outside 0–5 shows no
    /// popup.
    /// </summary>
    private void ShowGetCoupon() 
    {
        switch (MainButtonManager.Instance.lig_language)
        {
            case 0:
                ServerManager.instance.ShowPopup("쿠폰이 입력되었습니다.");
                break;

            case 1:
                ServerManager.instance.ShowPopup("Coupon has been entered.");
                break;

            case 2:
                ServerManager.instance.ShowPopup("クーポンが入力されました。");
                break;

            case 3:
                ServerManager.instance.ShowPopup("优惠券已经输入。");
                break;

            case 4:
                ServerManager.instance.ShowPopup("優惠券已經輸入。");
                break;

            case 5:
                ServerManager.instance.ShowPopup("쿠폰이 입력되었습니다.");
                break;
        }
    }

    /// <summary>
    /// Each of four fixed local codes sets its localCoupon flag, saves, confirms and backs up to
    /// the server. Entering the same code again just repeats that. Any other text is sent to
    /// ServerManager.GetCoupon. The input and backdrop close in every case, but the text isn't
    /// cleared here.
    /// </summary>
    public void Cupon_Input(GameObject obj, GameObject obj_end, GameObject objBgColider)
    {
        string coupon = obj.GetComponent<UIInput>().value;
        switch (coupon)
        {
            case "5바이트":
                MainMenuManager.Instance.localCoupon[0] = true;
                ADHDataManager.instance.SaveLIGDataToLocal();
                ShowGetCoupon();
                ServerManager.instance.UserDataBackup();
                break;

            case "크리에이터쿠폰":
                MainMenuManager.Instance.localCoupon[1] = true;
                ADHDataManager.instance.SaveLIGDataToLocal();
                ShowGetCoupon();
                ServerManager.instance.UserDataBackup();
                break;

            case "개드립":
                MainMenuManager.Instance.localCoupon[2] = true;
                ADHDataManager.instance.SaveLIGDataToLocal();
                ShowGetCoupon();
                ServerManager.instance.UserDataBackup();
                break;

            case "와이고수":
                MainMenuManager.Instance.localCoupon[3] = true;
                ADHDataManager.instance.SaveLIGDataToLocal();
                ShowGetCoupon();
                ServerManager.instance.UserDataBackup();
                break;

            default:
                ServerManager.instance.GetCoupon(coupon);
                break;
        }
        obj.SetActive(false);
        objBgColider.SetActive(false);
    }
}
