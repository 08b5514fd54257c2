using UnityEngine;
using System.Collections.Generic;

// The state of the life being played: stats, stage, job, family and event flags.
public class PlayerStateManager : MonoBehaviour
{
    static PlayerStateManager s_instance;
    public static PlayerStateManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(PlayerStateManager)) as PlayerStateManager;
            }
            return s_instance;
        }
    }

    // 0 기본, 1 외향, 2 내향, 3 분석, 4 감정 (the quiz result, kept across scene loads)
    public static int playerCharacterType;

    public float playerHappy;          // 0..1, raised and lowered by UpdownEffect
    public float playerHp = 1f;        // 0..1, only falls; at 0.17 or less old age ends
    public float fame;
    public float percentBaby = 50f;    // chance of a baby; 60117 raises it to 80
    public float marryPercent = 50f;   // proposal success chance (60072, the first love, always succeeds)

    public int money;
    public int moneyIncreasement;
    public int friendCount;
    public int familyCount;
    public int activeCount;
    public int babyType;
    public int girlFriendType;
    public int oldHouseType;
    public int carType;
    public int flowerType;
    public int childTileBaby;
    public int childTileBoot;
    public int schoolFriendCount;
    public int oldSchoolFriendCount;
    public int buminNumber;
    public int studentTileBook;
    public int studentTileDoctor;
    public int studentTileDrawing;
    public int studentTileSoccer;
    public int studentTileMusic;
    public int FatItemCheck;
    public int isPetalsState;
    public int isClerkBIgSuccess;
    public int isPoliceSuccess;
    public int isMusicanSuccess;
    public int isOldWifeWithOneLife;
    public int[] money_kind_check = new int[8];   // one slot per job, Clerk 0 .. Police 7
    public List<int> friendData = new List<int>();

    public string playerAgeState;      // "Child", "Student", "Adult", "Middle", "Old"
    public string playerJobName;

    public GameObject timeScaleTouch;

    public bool playerIsgetSkill;
    public bool isSecondFloor;
    public bool isSecondFloorDone;
    public bool isSecondFloorGoing;
    public bool isMiddleClerkMoolTong;
    public bool isDogWith;
    public bool isBullyWith;
    public bool isParentsWith;
    public bool isMiddle;
    public bool isOldHouseCreate;
    public bool isOldWifeWith;
    public bool isDead;
    public bool isEnding;
    public bool isWifeDead;
    public bool isTimeScaleAble = true;
    public bool isCarProcessGoing;
    public bool isBackFalseCheck;
    public bool isSuspectorMove;
    public bool isSuspectorFastMove;
    public bool isEvnetDoing;
    public bool isMarredWithFirstLove;
    public bool isMarried;
    public bool isProposeFail;
}
