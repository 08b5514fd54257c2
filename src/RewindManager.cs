/*
 * Keeps a game clock for rewinding and drives the rewind and restart transitions. Update adds
 * frame time to RewindTime during play and subtracts it while rewinding, publishing the rounded
 * value as FixedTime. SaveEvent files jump, item and active-skill events under the same rounded
 * clock. Rewind switches the game into rewind mode and copies the interaction snapshot stack into
 * newEventStack. SetCloseCurtain saves data, plays the curtain and, through PlayingEnd, restarts
 * once the curtain's last frame shows.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RewindManager : MonoBehaviour
{
    public JumpButtonManager jumpButtonManager;
    public GameObject PauseButton;
    public ActiveSkill activeSkill;
    public FreindSkill friendSkill;
    public FamliySkill familySkill;
    public float RewindTime;
    public UILabel RewindLabel;
    public GameObject BlackCanvas;
    public GameObject blackTop;
    public GameObject blackBottom;
    public Dictionary<float, int> JumpEventDic = new Dictionary<float, int>();
    public Dictionary<float, int> ItemEventDic = new Dictionary<float, int>();
    public IDictionary<float, int> ActiveSkillDic = new Dictionary<float, int>();
    public IDictionary<float, int> FriendSkillDic = new Dictionary<float, int>();
    public IDictionary<float, int> FamilySkillDic = new Dictionary<float, int>();
    public Stack<float> ItemLineStack = new Stack<float>();
    public Dictionary<float, int> CharacterChangeEventDic = new Dictionary<float, int>();
    public Stack<int> EventStack = new Stack<int>();
    public Stack<GameObject> TileObjects = new Stack<GameObject>();

    public GameObject[] Item = new GameObject[22];
    public Stack<RewindStateStruct> stack = new Stack<RewindStateStruct>(); //오브젝트 상태중 Interaction 오브젝트만 에대로 보관
    public RewindStateStruct[] newEventStack = new RewindStateStruct[100];
    public Stack<float> EventTimeStack = new Stack<float>();

    public GameObject curtain;
    private int eventValue;
    private int itemValue;
    private int CharacterChangeValue;
    private static RewindManager rewindmanager_;
    private int stackCount;
    float PrevEventTime;

    float PrevJumpTime;   //점프 시간 보관용 변수
    float PrevItemTime;  //가방 사용 시간 보관용 변수
    float PrevActSTime;   //스킬 사용 시간 보관용 변수


    float SaveTime;

    public OptionButtonManager op;
    public GameObject ownerDeadObj;
    public GameObject fadeBlack;
    /// <summary>
    /// Returns the component that last ran Start; before any Start it is null.
    /// </summary>
    public static RewindManager Ins
    {
        get
        {
            return rewindmanager_;
        }
    }

    void Start()
    {
        rewindmanager_ = this;

        stack.Clear();
    }
    // Update is called once per frame
    void Update()
    {

        // When a rewind is paused, neither branch runs, so RewindTime stands still.
        if (GameStateManager.Instance.IsRewind && !GameStateManager.Instance.IsPausedDuringRewind)
        {
            RewindTime -= Time.deltaTime;
            // Rounds to a tenth: RewindTime 12.34 gives 123.4, then 123, then 12.3.
            GameStateManager.Instance.FixedTime = Mathf.Round(RewindTime * 10f) / 10f;
        }

        else if (!GameStateManager.Instance.IsRewind && !GameStateManager.Instance.IsPausedDuringRewind)
        {
            RewindTime += Time.deltaTime;

        }
    }

    /// <summary>
    /// Any exception from showing the curtain, saving or starting the coroutine is only logged, and
    /// no restart follows.
    /// </summary>
    public void SetCloseCurtain()
    {
        try
        {
            curtain.gameObject.SetActive(true);            
            ADHDataManager.instance.SaveLIGDataToLocal();

            StartCoroutine(PlayingEnd());
        }
        catch (System.Exception err)
        {
            Debug.Log("REstart Errror :: " + err);
        }
    }
    public IEnumerator PlayingEnd()
    {
        while (true)
        {
            // Checked every 0.1 s; restart happens on the first check that finds the curtain on
            // its last frame.
            if (curtain.GetComponent<UI2DSpriteAnimation>().frameIndex == curtain.GetComponent<UI2DSpriteAnimation>().frames.Length - 1)
            {
                op.Restart_Button();
                yield break;
            }
            yield return new WaitForSeconds(0.1f);

        }
    }
    /// <summary>
    /// Clears the jump, item and character-change dictionaries and both stacks of snapshots and
    /// times; the skill dictionaries, ItemLineStack, EventStack and TileObjects keep their
    /// contents.
    /// </summary>
    public void InitializeDictionary()
    {
        JumpEventDic.Clear();
        ItemEventDic.Clear();
        CharacterChangeEventDic.Clear();
        stack.Clear();
        EventTimeStack.Clear();
    }
    public void SaveEvent(int Type, int index)
    {
        // Keys are rounded to 0.1 s, so two events in the same tenth collide. Jump, item and skill
        // events keep the first one.
        float roundedTime = Mathf.Round(RewindTime * 10f) / 10f;
        // Types other than 0, 1 and 2 store nothing.
        if (Type == 0)   //jumpevent
        {
            if (!JumpEventDic.ContainsKey(roundedTime))
            {
                JumpEventDic.Add(roundedTime, index);
            }
        }
        else if (Type == 1)  //item event 
        {
            if (!ItemEventDic.ContainsKey(roundedTime))
            {
                ItemEventDic.Add(roundedTime, index);
            }
        }
        else if (Type == 2) //active skill event
        {
            if (!ActiveSkillDic.ContainsKey(roundedTime))
            {
                ActiveSkillDic.Add(roundedTime, index);
            }

        }
    }

    public void Test()
    {
        PlayerStateManager.Instance.studentTileMusic = 10;
    }
    /// <summary>
    /// Loads the text asset for the current character type into TextManager; an unmatched type
    /// loads nothing.
    /// </summary>
    void LoadTextFromJson()
    {
        switch (PlayerStateManager.playerCharacterType)
        {
            case 0:
                TextManager.Ins.ASetJson(Resources.Load<TextAsset>("0_A_TEXT").text);
                break;
            case 1:
                TextManager.Ins.BSetJson(Resources.Load<TextAsset>("0_B_TEXT").text);
                break;
            case 2:
                TextManager.Ins.CSetJson(Resources.Load<TextAsset>("0_C_TEXT").text);
                break;
            case 3:
                TextManager.Ins.ESetJson(Resources.Load<TextAsset>("0_E_TEXT").text);
                break;
            case 4:
                TextManager.Ins.DSetJson(Resources.Load<TextAsset>("0_D_TEXT").text);
                break;
        }
    }

    /// <summary>
    /// Copies char_num 0 to 4 into playerCharacterType; any other value leaves it as it was.
    /// </summary>
    public void ChangeChar()
    {
        switch (MainButtonManager.Instance.char_num)
        {
            case 0:

                PlayerStateManager.playerCharacterType = 0;

                break;
            case 1:

                PlayerStateManager.playerCharacterType = 1;
                break;
            case 2:

                PlayerStateManager.playerCharacterType = 2;
                break;
            case 3:

                PlayerStateManager.playerCharacterType = 3;
                break;
            case 4:

                PlayerStateManager.playerCharacterType = 4;
                break;
        }
    }
    public void Rewind()
    {

        // A visible owner-death screen and its black fade are closed before the rewind starts.
        if (ownerDeadObj.activeInHierarchy)
        {
            ownerDeadObj.SetActive(false);
            fadeBlack.SetActive(false);
        }
        LoadTextFromJson();

        GameStateManager.Instance.IsRewind = true;
        GameStateManager.Instance.IsPausedDuringRewind = false;

        BlackCanvas.SetActive(true);
        blackTop.SetActive(true);
        blackBottom.SetActive(true);

        PlayerObjectManager.ins.PlayerStateActivetrue();  //죽음 상태 이후 되감기 테스트

        GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_Rewind;
        // A time scale of 3 also triples Time.deltaTime, so RewindTime counts down three times
        // faster than real time.
        Time.timeScale = 3f;
        CloudEffectManager.instance.SetActiveCloud(false);

        PlayerObjectManager.ins.playerActiveState = 1;

        

        // Chooses the rewind track by happiness: below 0.32 track 1, from 0.32 to below 0.65 track
        // 2, from 0.65 track 3; 0.5 picks track 2.
        if (PlayerStateManager.Instance.playerHappy < 0.32f)
        {
            SoundManager.PlayMusic("35_bgm_Rewind1");
        }
        else if (PlayerStateManager.Instance.playerHappy >= 0.32f && PlayerStateManager.Instance.playerHappy < 0.65f)
        {
            SoundManager.PlayMusic("36_bgm_Rewind2");
        }
        else if (PlayerStateManager.Instance.playerHappy >= 0.65f)
        {
            SoundManager.PlayMusic("37_bgm_Rewind3");
        }

        // Stack.ToArray lists the snapshots in pop order, most recent first, and replaces the
        // earlier array.
        newEventStack = stack.ToArray();

    }

    /// <summary>
    /// Outside a rewind this stores the rounded clock; during a rewind it sets the clock back to
    /// that stored value.
    /// </summary>
    public void RewindTest()
    {
        if (!GameStateManager.Instance.IsRewind)
        {
            SaveTime = Mathf.Round(RewindTime * 10f) / 10f;
        }
        else
        {
            RewindTime = SaveTime;
        }
    }

}
