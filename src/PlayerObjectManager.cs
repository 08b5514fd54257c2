using UnityEngine;
using System.Collections;

// The player's parent: the play state its player objects share, the appearance shown, and the tap that ends a rewind pause.
public class PlayerObjectManager : MonoBehaviour
{
    public static PlayerObjectManager ins;

    public GameObject[] playerObjects;   // one per appearance; only playerObjects[playerAppearance] is shown
    public int playerActiveState;        // the animation of PlayerObjects.stateAnimations shown (0 idle, 1 run, ...)
    public int playStyle;
    public int playerWeakFat;            // middle-age body: 2, 3 and 5 are the saggy and big ones
    public int fireEvent_1;
    public bool isJumpAble, isSkillAble, isChoiceAble = true;
    public bool isHorse, isHorseMiddle, isProposeTile, isMiddleEnter, isPlayermapEnd;
    public bool isFireworkSecond, isFiremanDead, isWheelchairEnd, isWifeCreate;
    public GameObject tmpDogObject;
    public Vector3 tmpMarriedPostion;

    int appearance;
    InteractionObject tmpInteractive;    // the object the rewind paused on

    void Awake()
    {
        ins = this;
    }

    public int playerAppearance
    {
        get { return appearance; }
        set { appearance = value; PlayerStateActivetrue(); }
    }

    void Update()
    {
        // A tap while the rewind waits on a look-back line resumes it.
        if (GameStateManager.Instance.IsRewind && GameStateManager.Instance.IsPausedDuringRewind && Input.GetMouseButtonDown(0))
        {
            ResumeRewind();
        }
    }

    void ResumeRewind()
    {
        RewindManager.Ins.RewindLabel.gameObject.SetActive(false);
        GameStateManager.Instance.IsPausedDuringRewind = false;
        Time.timeScale = 3f;
        GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_Rewind;
        PlayerStateActivetrue();
    }

    /// <summary>Shows the player in its current appearance (and hides the other appearances).</summary>
    public void PlayerStateActivetrue()
    {
        for (int i = 0; i < playerObjects.Length; i++)
        {
            playerObjects[i].SetActive(i == appearance);
        }
    }

    public void PlayerAllSetActiveFalse()
    {
        for (int i = 0; i < playerObjects.Length; i++)
        {
            playerObjects[i].SetActive(false);
        }
    }

    /// <summary>The run begins: the player shows, runs, and may jump, use skills and choose.</summary>
    public void PlayerSetting()
    {
        playerActiveState = 1;
        isJumpAble = true;
        isSkillAble = true;
        isChoiceAble = true;
        PlayerStateActivetrue();
    }

    public void SaveTmpInteractive(InteractionObject target)
    {
        tmpInteractive = target;
    }

    /// <summary>Keeps the object for the resume and lets its recorded event play again.</summary>
    public void SaveTmpInteractiveAndChangeState(InteractionObject target)
    {
        SaveTmpInteractive(target);
        target.isInterActive = true;
    }

    /// <summary>The saved object plays its event through, then the rewind goes on as after a tap.</summary>
    public void StartCOCO()
    {
        StartCoroutine(PlayThrough(tmpInteractive, ResumeRewind));
    }

    /// <summary>Plays an event with the player inside the object (forward, or replayed without a look-back line in the
    /// rewind): the object plays it in the given state, then the player shows again and the map runs on (back, in the
    /// rewind); going forward the player may jump, use skills and pause again.</summary>
    public void StartInteractive(InteractionObject target, int state)
    {
        target.state = state;
        target.isInterActive = true;
        StartCoroutine(PlayThrough(target, () =>
        {
            PlayerStateActivetrue();
            bool rewind = GameStateManager.Instance.IsRewind;
            OptionButtonManager op = OptionButtonManager.Instance;
            GameStateManager.Instance.entireMapSpeed.x = rewind ? GameStateManager.mapSpeedX_Rewind : op.carStart ? op.ex_mapSpeed : GameStateManager.mapSpeedX_1;
            if (rewind) return;
            isJumpAble = !op.carStart;
            isSkillAble = true;
            GameStateManager.Instance.map_option = PlayerStateManager.Instance.isEvnetDoing = false;
            PlayerStateManager.Instance.timeScaleTouch.SetActive(PlayerStateManager.Instance.isTimeScaleAble);
            // A proposal moved the player beside the partner (MarrigeWoman): back to where the run was.
            if (target.interactionID >= 60066 && target.interactionID <= 60073)
            {
                playerObjects[appearance].transform.position = tmpMarriedPostion;
            }
        }));
    }

    IEnumerator PlayThrough(InteractionObject target, System.Action then)
    {
        // One frame for the object to show the animation of its state.
        yield return null;
        UI2DSpriteAnimation anim = target.GetComponentInChildren<UI2DSpriteAnimation>();
        anim.ResetToBeginning();
        anim.Play();
        while (anim.frameIndex < anim.frames.Length - 1)
        {
            yield return null;
        }
        then();
    }

    /// <summary>From middle age on, health wears down while the life goes forward.</summary>
    public void CallMiddleDeadHpDecreasement()
    {
        StopCoroutine("MiddleDeadHpDecreasement");
        StartCoroutine("MiddleDeadHpDecreasement");
    }

    IEnumerator MiddleDeadHpDecreasement()
    {
        while (true)
        {
            yield return new WaitForSeconds(1f);
            if (!GameStateManager.Instance.IsRewind)
            {
                PlayerStateManager.Instance.playerHp = Mathf.Max(0f, PlayerStateManager.Instance.playerHp - 0.01f);
            }
        }
    }
}
