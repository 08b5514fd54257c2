using UnityEngine;

// The run's state: phase, map speed, rewind flags, achievement counters and the chance and job rolls.
public class GameStateManager : MonoBehaviour
{
    static GameStateManager s_instance;
    public static GameStateManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(GameStateManager)) as GameStateManager;
            }
            return s_instance;
        }
    }

    // Map speeds in world units per second: the map scrolls left while the player runs.
    public static float mapSpeedX_1 = -1f;       // base run
    public static float mapSpeedX_2 = -2f;       // double run
    public static float mapSpeedX_3 = -0.5f;     // slow walk
    public static float mapSpeedX_Rewind = 1f;   // the map runs back (Time.timeScale 3 makes it triple)

    public Vector2 entireMapSpeed;
    public int gameState;                        // IndexManager 게임_*: 0 logo/menu, 2 play, 3 end, 5 paused
    public bool isGameStart;
    public bool IsRewind;
    public bool IsPausedDuringRewind;
    public bool map_option;
    public bool start_job_sellect;
    public bool slide_kind_babystate;
    public bool noJump_Ac36;
    public bool noChoice_Ac37;
    public bool noCoin_Ac41;
    public float FixedTime;
    public float carSpeed;
    public int clearCount;
    public int reviewCount;
    public int ex_GirlType;
    public int clerk_Ac18;
    public int friend_reject_Ac35;
    public int housewife_Ac15;
    public int wife_Ac39;
    public int[] historyHobby = new int[4];
    public int[] historyCar = new int[4];
    public int[] historyHouse = new int[2];
    public int[] historyFlower = new int[1];
    public int[] historyGirl = new int[8];
    public Sprite[] spr_job_kind;                // Doctor, Universe, Artist, SoccerPlayer, Singer, Police, FireWorker
    public Sprite[] spr_job_kind_sellect;
    public GameObject sprIcon;

    // Story button: the run begins, the player runs and the map scrolls at the base speed.
    public void GameStart()
    {
        gameState = IndexManager.게임_진행;
        isGameStart = true;
        entireMapSpeed.x = mapSpeedX_1;
        PlayerObjectManager.ins.PlayerSetting();
    }

    // True with percent % chance: always at 100 or more, never at 0 or less.
    public bool Percent_Calculation(float percent)
    {
        return Random.Range(0, 100) < percent;
    }

    // Job flags for the adult door, in the order PlayerObjects reads them: 0 Clerk, 1 Doctor, 2 Universe,
    // 3 Artist, 4 SoccerPlayer, 5 Singer, 6 Worker/Clerk, 7 Police, 8 FireWorker. A student hobby with any
    // count opens its job (book → Universe, doctor → Doctor, drawing → Artist, soccer → SoccerPlayer,
    // music → Singer), the police and fireman sets open theirs; with none open, the fallback flags 0 and 6
    // are set (6 gives Worker when shop item 32 is owned, Clerk otherwise).
    public bool[] JungDDa(int[] counts)
    {
        int[] jobOfCount = { 2, 1, 3, 4, 5 };
        bool[] flags = new bool[9];
        for (int i = 0; i < counts.Length; i++)
        {
            flags[jobOfCount[i]] = counts[i] > 0;
        }
        flags[7] = MainMenuManager.Instance.police_buy == 1;
        flags[8] = MainMenuManager.Instance.isFireWork;
        flags[0] = flags[6] = System.Array.IndexOf(flags, true) < 0;
        return flags;
    }
}
