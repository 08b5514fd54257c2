/*
 * Reacts to the player touching an InteractionObject by switching on its interactionID and
 * changing shared game state: the age stage, job, appearance, music, map tiles, car rides and
 * achievements. There are two modes. In rewind mode (GameStateManager.IsRewind), only objects
 * flagged isRewindObject are handled, each by taking a recorded entry from RewindManager and
 * replaying it. In forward play, each object runs its ID's branch once, guarded by isEnter, and
 * many branches call SaveData and raise isRewindObject so a later rewind can find them. CarProcess
 * starts a ride that CarRideEnd ends once the player's active state returns to 1. When several
 * jobs qualify, EventTriggerCheck stores the job setup in applyJob and stops the map, and
 * ApplySelectedJob must run afterwards to apply the chosen job and resume.
 */
using UnityEngine;

public partial class PlayerObjects : MonoBehaviour
{
    /// <summary>
    /// Collision handler for one interaction object. All effects go through singletons
    /// (GameStateManager, PlayerStateManager, MainMenuManager, RewindManager and others) and
    /// through the player's parent object, reached either as parentsObject or by a fresh
    /// GetComponentInParent&lt;PlayerObjectManager&gt;() lookup on each use.
    /// </summary>
    private void EventTriggerCheck(InteractionObject targetObject, UnityEngine.Collider2D collision) {
        // 인터랙션 오브젝트의 아이디를 추출
        int eventId = targetObject.interactionID;

        // In rewind mode none of the forward branches run, so no stage, job or achievement change
        // can happen while rewinding; only the end-of-rewind ID and flagged objects react.
        if (GameStateManager.Instance.IsRewind)
        {
            // 되감기가 끝나는 인터랙티브 오브젝트
            if (eventId == 70007)
            {
                // The label is hidden and the map halted before the curtain closes. There is no
                // return, so if this same object is also flagged isRewindObject, the replay check
                // below still runs for it.
                RewindManager.Ins.RewindLabel.gameObject.SetActive(false);
                GameStateManager.Instance.entireMapSpeed.x = 0f;
                //현재 맵 속도를 0으로 해줘야 한다.
                RewindManager.Ins.SetCloseCurtain();

            }

            // isRewindObject is raised only by forward branches that also call SaveData, so only
            // objects met during forward play with a recorded step are replayed here.
            if (targetObject.isRewindObject == true)
            {
                // The top entry is removed before its ID is checked, so it is consumed even when
                // it belongs to a different object and the search below replaces it.
                var stackInter = RewindManager.Ins.stack.Pop();

                // On a mismatch, newEventStack is searched for an entry with this object's ID, and
                // the popped entry is not put back. With several matches, the loop keeps the last
                // one. With none, the mismatched popped entry is replayed as it is. Example: the
                // top is a 70004 entry but the object is 70001; if newEventStack holds a 70001
                // entry, that entry is used instead.
                if (stackInter.interaction.interactionID != eventId)
                {
                    for (int i = 0; i < RewindManager.Ins.newEventStack.Length; i++)
                    {

                        if (RewindManager.Ins.newEventStack[i].interaction.interactionID == eventId)
                        {

                            stackInter = RewindManager.Ins.newEventStack[i];
                        }
                    }

                }
                // Cleared before the replay is dispatched, so touching the same object again in
                // this rewind pass does not take another entry off the stack.
                targetObject.isRewindObject = false;
                // The recorded entry's isPlayerInteractive flag, not the live object's, chooses
                // the replay. RewindInterAction handles steps the player took part in and
                // JustRewindAction handles plain restores, and both get the live object plus the
                // entry.
                if (stackInter.interaction.isPlayerInteractive == true)
                {
                    RewindInterAction(targetObject, stackInter);
                }
                else
                {

                    JustRewindAction(targetObject, stackInter);
                }
            }
        }
        else
        {
            // 아직까지 자주 일어나는 이벤트 
            if (targetObject.isEnter == false)
            {
                // Every forward branch sits under the isEnter == false guard, and isEnter is set
                // true after the chain for any ID, even IDs with no branch. So in forward play
                // each object fires at most once unless something else clears isEnter.
                if (targetObject.interactionID == 70000)
                {

                    // The map settings are turned off and the object's data saved before it is
                    // flagged for rewind. Most branches below keep this SaveData-then-flag
                    // pairing.
                    MapObject.instance.SettingOff();
                    SaveData(targetObject);
                    // 되감기 시에 데이터 처리
                    targetObject.isRewindObject = true;


                    // State 1 is also what 70002, 70003, 70012 and 60000 set on entry, and it is
                    // what InterActiveObjectStateChange is given in the wife branches.
                    targetObject.state = 1;



                    // 베이비 옷 
                    if (MainMenuManager.Instance.buy_State_2[13] == true)
                    {
                        // Shop flag 13 in buy_State_2 picks the alternative child appearance 53;
                        // without it the child gets 6.
                        GetComponentInParent<PlayerObjectManager>().playerAppearance = 53;

                    }
                    else
                    {
                        GetComponentInParent<PlayerObjectManager>().playerAppearance = 6;
                    }
                    // Age stages are plain strings compared by value elsewhere in this method
                    // ("Child", "Student", "Adult", "Middle", "Old"), so they must be spelled
                    // exactly the same wherever they are set or tested.
                    PlayerStateManager.Instance.playerAgeState = "Child";
                    SoundManager.PlaySound("16_sfx_Door");
                    SoundManager.PlayMusic("04_bgm_Child");

                    targetObject.isEnter = true;
                    // Each stage sends its own index to MiddleStatusController: 0 here, 2 for
                    // 70001 and 1 for 70004.
                    MiddleStatusController.instance.SetObject(0);
                    MainMenuManager.Instance.babystate = true;
                }
                else if (targetObject.interactionID == 70001)
                {
                    // Unlike 70000, appearance and music change only when the player is not
                    // already a Student, so passing a second object with this ID keeps the look.
                    // The status index, pet reset and coin step still run every time.
                    SaveData(targetObject);
                    // 되감기 시에 데이터 처리
                    targetObject.isRewindObject = true;

                    if (PlayerStateManager.Instance.playerAgeState != "Student")
                    {
                        SoundManager.PlayMusic("06_bgm_Student");
                        // playerCharacterType is read through the type, not the instance. Values 0
                        // to 4 give appearances 7 to 11 (for example, 2 gives 9); any other value
                        // leaves the appearance unchanged but still sets the Student stage.
                        switch (PlayerStateManager.playerCharacterType)
                        {
                            case 0:
                                GetComponentInParent<PlayerObjectManager>().playerAppearance = 7;
                                break;
                            case 1:
                                GetComponentInParent<PlayerObjectManager>().playerAppearance = 8;
                                break;
                            case 2:
                                GetComponentInParent<PlayerObjectManager>().playerAppearance = 9;
                                break;
                            case 3:
                                GetComponentInParent<PlayerObjectManager>().playerAppearance = 10;
                                break;
                            case 4:
                                GetComponentInParent<PlayerObjectManager>().playerAppearance = 11;
                                break;
                        }

                        PlayerStateManager.Instance.playerAgeState = "Student";
                    }
                    // Runs whether or not the Student stage was newly set.
                    MiddleStatusController.instance.SetObject(2);

                    // The same sub-object reset is used for isBullyWith at the adult stage and for
                    // a partner at the marriage house.
                    if (PlayerStateManager.Instance.isDogWith)
                    {

                        // 예외사항 1
                        // 펫 상쇄 효과 체크. 펫이 맞다면 펫을 비활성화하고 아니라면 그대로.
                        SubObjectManager.ins.SetSubObjectsAllActiveFalse();
                    }

                    // The coin pattern starts only when isCoinActive is false, so touching this ID
                    // again while coins are active does not start a second pattern.
                    if(!SchoolTileManager.instance.isCoinActive)
                    {
                        SchoolTileManager.instance.CoinPatterManagement();
                    }

                    targetObject.isEnter = true;
                }
                else if (targetObject.interactionID == 70002)
                {
                    targetObject.state = 1;
                }
                else if (targetObject.interactionID == 70003)
                {
                    targetObject.state = 1;
                }
                else if (targetObject.interactionID == 70004)
                {
                    // The job roll and job setup run only while the player is not yet Adult. The
                    // status index, bully reset and isEnter run on every object with this ID.
                    SaveData(targetObject);
                    // 되감기 시에 데이터 처리
                    targetObject.isRewindObject = true;

                    MiddleStatusController.instance.SetObject(1);

                    if (PlayerStateManager.Instance.playerAgeState != "Adult")
                    {
                        // 학생의 상태 체크 후 그 상태에 정유틸 방식 적용. 
                        int[] tileCounts = new int[5];
                        // The five student counters go in a fixed order (book, doctor, drawing,
                        // soccer, music), and JungDDa turns them into flags. Its result is read at
                        // indexes 0 to 8 below, so it must hold at least nine entries.
                        tileCounts[0] = PlayerStateManager.Instance.studentTileBook;
                        tileCounts[1] = PlayerStateManager.Instance.studentTileDoctor;
                        tileCounts[2] = PlayerStateManager.Instance.studentTileDrawing;
                        tileCounts[3] = PlayerStateManager.Instance.studentTileSoccer;
                        tileCounts[4] = PlayerStateManager.Instance.studentTileMusic;
                        var tmpTrueFalse = GameStateManager.Instance.JungDDa(tileCounts);
                        // jobCount counts only flags 1 to 5, 7 and 8; flags 0 and 6 set a name
                        // without counting. Each true flag overwrites playerJobName, so with fewer
                        // than two counted flags the last true flag in index order wins. For
                        // example, flags 1 and 6 true give jobCount 1 and Worker or Clerk from
                        // flag 6, not Doctor.
                        int jobCount = 0;


                        // Flag 0 gives Clerk as a fallback that any later true flag replaces.
                        if (tmpTrueFalse[0])
                        {
                            PlayerStateManager.Instance.playerJobName = "Clerk";
                        }

                        if (tmpTrueFalse[1])
                        {
                            jobCount++;
                            PlayerStateManager.Instance.playerJobName = "Doctor";
                        }

                        if (tmpTrueFalse[2])
                        {
                            jobCount++;
                            PlayerStateManager.Instance.playerJobName = "Universe";
                        }

                        if (tmpTrueFalse[3])
                        {
                            jobCount++;
                            PlayerStateManager.Instance.playerJobName = "Artist";
                        }

                        if (tmpTrueFalse[4])
                        {
                            jobCount++;
                            PlayerStateManager.Instance.playerJobName = "SoccerPlayer";
                        }

                        if(tmpTrueFalse[5])
                        {
                            jobCount++;
                            PlayerStateManager.Instance.playerJobName = "Singer";
                        }

                        // Flag 6 gives Worker when shop flag 32 is owned and Clerk otherwise; the
                        // else-if covers every remaining case. Like flag 0, it never adds to
                        // jobCount, so it can't trigger a choice.
                        if (tmpTrueFalse[6])
                        {
                            if (MainMenuManager.Instance.buy_State_2[32])
                            {

                                PlayerStateManager.Instance.playerJobName = "Worker";

                            }
                            else if (!MainMenuManager.Instance.buy_State_2[32])
                            {
                                PlayerStateManager.Instance.playerJobName = "Clerk";
                            }
                        }

                        if (tmpTrueFalse[7])
                        {
                            jobCount++;
                            PlayerStateManager.Instance.playerJobName = "Police";
                        }

                        if (tmpTrueFalse[8])
                        {
                            jobCount++;
                            PlayerStateManager.Instance.playerJobName = "FireWorker";
                        }

                        // With two or more counted jobs, the player chooses: an icon cycles one
                        // sprite per counted job and the map and game stop until ApplySelectedJob
                        // runs. Example: flags 1, 3 and 7 true give jobCount 3 and frames
                        // spr_job_kind[0], [2] and [5].
                        if (jobCount >= 2)
                        {
                            // Sized by jobCount and filled by the same flags that were counted (1
                            // to 5, 7 and 8), in the same order, so frame ends equal to jobCount
                            // and every slot is filled.
                            GameStateManager.Instance.spr_job_kind_sellect = new Sprite[jobCount];

                            int frame = 0;
                            if (tmpTrueFalse[1])
                            {
                                // spr_job_kind index 0 to 6 lines up with the name array in
                                // ApplySelectedJob (Doctor, Universe, Artist, SoccerPlayer,
                                // Singer, Police, FireWorker). Adding or reordering a job means
                                // changing the flag checks here, the sprites and that array
                                // together.
                                GameStateManager.Instance.spr_job_kind_sellect[frame] = GameStateManager.Instance.spr_job_kind[0];
                                frame++;
                            }

                            if (tmpTrueFalse[2])
                            {
                                GameStateManager.Instance.spr_job_kind_sellect[frame] = GameStateManager.Instance.spr_job_kind[1];
                                frame++;
                            }

                            if (tmpTrueFalse[3])
                            {
                                GameStateManager.Instance.spr_job_kind_sellect[frame] = GameStateManager.Instance.spr_job_kind[2];
                                frame++;
                            }

                            if (tmpTrueFalse[4])
                            {
                                GameStateManager.Instance.spr_job_kind_sellect[frame] = GameStateManager.Instance.spr_job_kind[3];
                                frame++;
                            }

                            if (tmpTrueFalse[5])
                            {
                                GameStateManager.Instance.spr_job_kind_sellect[frame] = GameStateManager.Instance.spr_job_kind[4];
                                frame++;
                            }

                            if (tmpTrueFalse[7])
                            {
                                GameStateManager.Instance.spr_job_kind_sellect[frame] = GameStateManager.Instance.spr_job_kind[5];
                                frame++;
                            }

                            if (tmpTrueFalse[8])
                            {
                                GameStateManager.Instance.spr_job_kind_sellect[frame] = GameStateManager.Instance.spr_job_kind[6];
                                frame++;
                            }

                            // The icon is the eighth child of this object (GetChild(7)), so
                            // reordering the children in the player's hierarchy would hand a
                            // different object to the job choice.
                            GameStateManager.Instance.sprIcon = gameObject.transform.GetChild(7).gameObject;
                            GameStateManager.Instance.sprIcon.GetComponent<UI2DSpriteAnimation>().frames = GameStateManager.Instance.spr_job_kind_sellect;
                            // One frame per second gives the player time to see each job;
                            // ApplySelectedJob sets this to 0 to freeze on the frame showing when
                            // it runs.
                            GameStateManager.Instance.sprIcon.GetComponent<UI2DSpriteAnimation>().framesPerSecond = 1;


                                // Stops the rewind label, the map scroll and the game before
                                // raising start_job_sellect. That flag also keeps applyJob from
                                // running at the end of this branch.
                                RewindManager.Ins.RewindLabel.gameObject.SetActive(false);
                                GameStateManager.Instance.entireMapSpeed.x = 0f;
                            GameStateManager.Instance.isGameStart = false;
                            GameStateManager.Instance.start_job_sellect = true;
                        }

                        // The lambda is kept in a field so the same job setup runs either right
                        // away or later from ApplySelectedJob. It reads playerJobName when
                        // invoked, not when built, so a name chosen later through the icon is the
                        // one applied.
                        applyJob = () =>
                        {
                            // Each job sets an appearance, an income that is higher when its shop
                            // flag is owned, a reset of its money_kind_check slot and music.
                            // Example: Doctor with shop flag 14 gets 44 and without it 40. A name
                            // matching no case changes only the age state.
                            switch (PlayerStateManager.Instance.playerJobName)
                            {
                                case "Clerk":

                                    GetComponentInParent<PlayerObjectManager>().playerAppearance = 13;

                                    // The else-if on false covers everything the if does not, so
                                    // exactly one income value is set; the same pattern repeats
                                    // for each job.
                                    if (MainMenuManager.Instance.buy_State_2[19] == true)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 22;
                                    }
                                    else if (MainMenuManager.Instance.buy_State_2[19] == false)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 20;
                                    }

                                    PlayerStateManager.Instance.money_kind_check[0] = 0;
                                    SoundManager.PlayMusic("11_bgm_Job1");
                                    break;
                                case "Doctor":

                                    GetComponentInParent<PlayerObjectManager>().playerAppearance = 14;
                                    if (MainMenuManager.Instance.buy_State_2[14] == true)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 44;
                                    }
                                    else if (MainMenuManager.Instance.buy_State_2[14] == false)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 40;
                                    }
                                    PlayerStateManager.Instance.money_kind_check[1] = 0;
                                    SoundManager.PlayMusic("11_bgm_Job1");

                                    break;
                                case "Universe":
                                    GetComponentInParent<PlayerObjectManager>().playerAppearance = 15;

                                    if (MainMenuManager.Instance.buy_State_2[31] == true)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 53;
                                    }
                                    else if (MainMenuManager.Instance.buy_State_2[31] == false)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 48;
                                    }
                                    PlayerStateManager.Instance.money_kind_check[2] = 0;
                                    SoundManager.PlayMusic("11_bgm_Job1");

                                    break;
                                case "Artist":
                                    GetComponentInParent<PlayerObjectManager>().playerAppearance = 16;

                                    if (MainMenuManager.Instance.buy_State_2[17] == true)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 9;
                                    }
                                    else if (MainMenuManager.Instance.buy_State_2[17] == false)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 8;
                                    }
                                    PlayerStateManager.Instance.money_kind_check[3] = 0;
                                    SoundManager.PlayMusic("11_bgm_Job1");
                                    break;
                                case "SoccerPlayer":
                                    GetComponentInParent<PlayerObjectManager>().playerAppearance = 17;

                                    if (MainMenuManager.Instance.buy_State_2[18] == true)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 35;
                                    }
                                    else if (MainMenuManager.Instance.buy_State_2[18] == false)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 32;
                                    }
                                    PlayerStateManager.Instance.money_kind_check[4] = 0;
                                    // SoccerPlayer and Singer share a music track; most other jobs
                                    // use "11_bgm_Job1".
                                    SoundManager.PlayMusic("10_bgm_Soccer_Musician_1");

                                    break;
                                case "Singer":
                                    GetComponentInParent<PlayerObjectManager>().playerAppearance = 18;

                                    if (MainMenuManager.Instance.buy_State_2[29] == true)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 13;
                                    }
                                    else if (MainMenuManager.Instance.buy_State_2[29] == false)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 12;
                                    }
                                    PlayerStateManager.Instance.money_kind_check[5] = 0;
                                    SoundManager.PlayMusic("10_bgm_Soccer_Musician_1");
                                    break;
                                case "Worker":
                                    GetComponentInParent<PlayerObjectManager>().playerAppearance = 19;
                                    if (MainMenuManager.Instance.buy_State_2[25] == true)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 9;
                                    }
                                    else if (MainMenuManager.Instance.buy_State_2[25] == false)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 8;
                                    }
                                    // Worker shares Artist's income values (9 or 8) but has its
                                    // own shop flag (25) and money_kind_check slot (6).
                                    PlayerStateManager.Instance.money_kind_check[6] = 0;
                                    SoundManager.PlayMusic("11_bgm_Job1");

                                    break;
                                case "Police":
                                    GetComponentInParent<PlayerObjectManager>().playerAppearance = 20;
                                    if (MainMenuManager.Instance.buy_State_2[26] == true)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 22;
                                    }
                                    else if (MainMenuManager.Instance.buy_State_2[26] == false)
                                    {
                                        PlayerStateManager.Instance.moneyIncreasement = 20;
                                    }
                                    PlayerStateManager.Instance.money_kind_check[7] = 0;
                                    SoundManager.PlayMusic("11_bgm_Job1");

                                    break;
                                // FireWorker has a fixed income of 20 with no shop-flag check,
                                // clears no money_kind_check slot and uses a different track from
                                // the other jobs.
                                case "FireWorker":
                                    GetComponentInParent<PlayerObjectManager>().playerAppearance = 57;
                                    PlayerStateManager.Instance.moneyIncreasement = 20;
                                    SoundManager.PlayMusic("35_bgm_Rewind1");
                                    break;
                            }

                            // The Adult stage is set only when applyJob actually runs, so while a
                            // job choice is pending the age state keeps its earlier value.
                            PlayerStateManager.Instance.playerAgeState = "Adult";
                        };
                        // Applied at once only when no choice was started; otherwise
                        // ApplySelectedJob calls the stored delegate after the player picks.
                        if (!GameStateManager.Instance.start_job_sellect) applyJob();
                    }
                    // Runs for every object with this ID, even when the player was already Adult
                    // and no job was rolled.
                    if (PlayerStateManager.Instance.isBullyWith)
                    {
                        SubObjectManager.ins.SetSubObjectsAllActiveFalse();
                    }

                    targetObject.isEnter = true;
                }
                else if (targetObject.interactionID == 70006)
                {
                    // Active state 9, no jumping and isProposeTile stay in force until later
                    // branches change them: 60079, 60084, 60085, 60118 and 60119 each clear
                    // isProposeTile, and several reset the active state to 1.
                    SaveData(targetObject);
                    // 되감기 시에 데이터 처리
                    targetObject.isRewindObject = true;



                    GetComponentInParent<PlayerObjectManager>().playerActiveState = 9;
                    parentsObject.isJumpAble = false;
                    parentsObject.isProposeTile = true;
                    // The flower car is reset before the propose music starts.
                    FlowerCarObjectManager.instance.SetInitFlowerCar();
                    //[Propose]돌다리[Start]
                    SoundManager.PlayMusic("19_bgm_Propose");
                    //[Propose]돌다리[End]


                }
                else if (targetObject.interactionID == 70011)
                {
                    // The music always switches and CheckPriceHouse always runs; the horse and
                    // active-state fields are touched only when the job name is FireWorker.
                    SoundManager.PlayMusic("18_bgm_Store");
                    if (PlayerStateManager.Instance.playerJobName == "FireWorker")
                    {
                        if (GameStateManager.Instance.IsRewind)
                        {
                            parentsObject.isHorse = true;
                            parentsObject.isHorseMiddle = true;
                            parentsObject.playerActiveState = 8;
                        }
                        else
                        {
                            parentsObject.isHorse = false;
                            parentsObject.isHorseMiddle = false;
                            parentsObject.playerWeakFat = 0;
                            parentsObject.playerActiveState = 1;
                        }
                    }
                    // Runs for every job, after any FireWorker adjustment.
                    RealEstateManager.instance.CheckPriceHouse();
                }
                else if (targetObject.interactionID == 70012)
                {
                    targetObject.state = 1;
                    SoundManager.PlaySound("16_sfx_Door");
                }
                else if (targetObject.interactionID == 60060)
                {
                    // The car IDs (60060 to 60065) share CarProcess and the same pause setup: the
                    // time-scale touch is hidden, playStyle is set to 0, time scaling is locked
                    // and isCarProcessGoing is raised. CarRideEnd undoes all of these except
                    // playStyle when the ride ends.
                    CarProcess(targetObject);
                    targetObject.isEnter = true;
                    PlayerStateManager.Instance.timeScaleTouch.SetActive(false);
                    PlayerObjectManager.ins.playStyle = 0;
                    PlayerStateManager.Instance.isTimeScaleAble = false;
                    PlayerStateManager.Instance.isCarProcessGoing = true;
                    // GetComponentInChildren returns the first ProposeTileManager under MapObject,
                    // so that is the one that makes the first-love tile.
                    MapObject.instance.GetComponentInChildren<ProposeTileManager>().CreateFirstLove();
                }
                else if (targetObject.interactionID == 60061 || targetObject.interactionID == 60062 || targetObject.interactionID == 60063)
                {
                    // Unlike 60060, isEnter is not set inside this branch, but the assignment
                    // after the chain still marks the object entered.
                    CarProcess(targetObject);
                    PlayerStateManager.Instance.timeScaleTouch.SetActive(false);
                    PlayerObjectManager.ins.playStyle = 0;
                    PlayerStateManager.Instance.isTimeScaleAble = false;
                    PlayerStateManager.Instance.isCarProcessGoing = true;
                    MapObject.instance.GetComponentInChildren<ProposeTileManager>().CreateFirstLove();
                }
                else if (targetObject.interactionID == 60064 || targetObject.interactionID == 60065)
                {
                    // Same ride, but it also charges 10 money with a cash sound and an effect
                    // shown through UpdownEffect.
                    CarProcess(targetObject);
                    targetObject.isEnter = true;
                    SoundManager.PlaySound("14_sfx_Cash");
                    UpdownEffect.ins.CreateEffect(0, 1, 10019);
                    UpdownEffect.ins.MoneyDecreatment(10);
                    PlayerStateManager.Instance.timeScaleTouch.SetActive(false);
                    PlayerObjectManager.ins.playStyle = 0;
                    PlayerStateManager.Instance.isTimeScaleAble = false;
                    PlayerStateManager.Instance.isCarProcessGoing = true;
                    MapObject.instance.GetComponentInChildren<ProposeTileManager>().CreateFirstLove();
                }
                else if (targetObject.interactionID == 60077)
                {
                    // The current job name is stored on ClearDieManager before the purchase; the
                    // car tile manager is found above the trigger object, not above the player.
                    ClearDieManager.Instance.job = PlayerStateManager.Instance.playerJobName;
                   targetObject.GetComponentInParent<CarmoveTileManager>().PurchaseCarAndCreateCar();
                }
                else if (targetObject.interactionID == 60078)
                {
                    // Here the flag is raised before SaveData, the reverse of most branches. A
                    // girlFriendType of 0 builds the non-marriage house and any other value builds
                    // the marriage house.
                    targetObject.isRewindObject = true;
                    SaveData(targetObject);
                    if (PlayerStateManager.Instance.girlFriendType == 0)
                    {
                        NewMapPatternManager.Instance.CreateNonMarrageHouse();
                    }
                    else
                    {
                        NewMapPatternManager.Instance.CreateMarrageHouse();
                    }

                    targetObject.isEnter = true;
                }
                else if (targetObject.interactionID == 60079)
                {
                    // Moves to the house-maker stage: appearance 34, active state 1, petals reset
                    // to 0, jumping off and a middle tile built. isProposeTile is cleared after
                    // the music starts.
                    PlayerStateManager.Instance.isMiddle = true;
                    SaveData(targetObject);
                    // 되감기 시에 데이터 처리
                    targetObject.isRewindObject = true;

                    parentsObject.playerAppearance = 34;
                    parentsObject.playerActiveState = 1;
                    PlayerStateManager.Instance.isPetalsState = 0;
                    parentsObject.isJumpAble = false;
                    NewMapPatternManager.Instance.CreateMiddleTile();
                    SoundManager.PlayMusic("21_bgm_Housemaker");

                    parentsObject.isProposeTile = false;

                    targetObject.isEnter = true;
                }
                 else if (targetObject.interactionID == 60081)
                {
                    // Jumping is turned off and the object saved before the baby roll, so the
                    // rewind entry exists however the roll turns out.
                    parentsObject.isJumpAble = false;
                    targetObject.isRewindObject = true;
                        SaveData(targetObject);
                    SoundManager.PlayMusic("21_bgm_Housemaker");

                    // Two nested rolls: Percent_Calculation with percentBaby decides whether there
                    // is a baby, then a second call with 50 chooses type 1 or 2. A failed first
                    // roll sets babyType 0.
                    if (GameStateManager.Instance.Percent_Calculation(PlayerStateManager.Instance.percentBaby))
                    {
                        if (GameStateManager.Instance.Percent_Calculation(50f))
                        {
                            PlayerStateManager.Instance.babyType = 1;
                        }
                        else
                        {
                            PlayerStateManager.Instance.babyType = 2;
                        }
                    }
                    else
                    {
                        PlayerStateManager.Instance.babyType = 0;
                    }

                    // The house is set up from the MarriageHouseTileManager above the trigger
                    // object after babyType is decided.
                    targetObject.GetComponentInParent<MarriageHouseTileManager>().SetMarrageHouse();

                    // With a partner (any girlFriendType other than 0), sub objects are reset
                    // after the house is set.
                    if (PlayerStateManager.Instance.girlFriendType != 0)
                    {
                        SubObjectManager.ins.SetSubObjectsAllActiveFalse();
                    }

                    targetObject.isEnter = true;
                    PlayerStateManager.Instance.isPetalsState = 0;
                    PlayerStateManager.Instance.isMiddle = true;
                    // Active state 1 is written last, after all the house and baby steps.
                    parentsObject.playerActiveState = 1;
                }
                else if (targetObject.interactionID == 60083)
                {
                    // The save and isMiddle happen every time; the first-floor house and a new
                    // middle tile are built only while isSecondFloor is false.
                    targetObject.isRewindObject = true;
                    SaveData(targetObject);
                    PlayerStateManager.Instance.isMiddle = true;
                    if (!PlayerStateManager.Instance.isSecondFloor)
                    {


                        targetObject.GetComponentInParent<MarriageHouseTileManager>().SetFirstFloorHouse();

                        NewMapPatternManager.Instance.CreateMiddleTile();
                    }
                }
                else if (targetObject.interactionID == 60084)
                {
                    // The flag is raised both before and after SaveData. The second-floor work
                    // below runs only when isSecondFloor is true, while isProposeTile is cleared
                    // either way.
                    targetObject.isRewindObject = true;
                    SaveData(targetObject);
                    // 되감기 시에 데이터 처리
                    targetObject.isRewindObject = true;
                    parentsObject.isProposeTile = false;
                    if (PlayerStateManager.Instance.isSecondFloor)
                    {
                        PlayerStateManager.Instance.isSecondFloorDone = true;
                        // Speed is reset to the base mapSpeedX_1 with no vertical component.
                        GameStateManager.Instance.entireMapSpeed = new Vector2(GameStateManager.mapSpeedX_1, 0);
                        targetObject.isEnter = true;
                        PlayerStateManager.Instance.isPetalsState = 0;
                        PlayerObjectManager.ins.isJumpAble = true;
                        float tmpStaticX = MapObject.instance.transform.localPosition.x;
                        // An absolute local y of -260 is written while the current x is kept, so
                        // the map moves only vertically.
                        MapObject.instance.transform.localPosition = new Vector2(tmpStaticX, -260);
                    }
                }
                else if (targetObject.interactionID == 60085)
                {

                    // Enters the Middle stage: jumping back on, petals reset, then each job gets
                    // its middle-age appearance and music. A name with no case, such as "Jooboo"
                    // from 60118, keeps the current appearance and music.
                    SaveData(targetObject);
                    // 되감기 시에 데이터 처리
                    targetObject.isRewindObject = true;
                    parentsObject.isJumpAble = true;
                    PlayerStateManager.Instance.isPetalsState = 0;
                    PlayerStateManager.Instance.playerAgeState = "Middle";


                    switch (PlayerStateManager.Instance.playerJobName)
                    {
                        case "Clerk":
                            parentsObject.playerAppearance = 22;
                            SoundManager.PlayMusic("26_bgm_Job2");

                            // Clerk's income rises to 200 only when isClerkBIgSuccess is 1;
                            // otherwise the income set at the adult stage stays.
                            if (PlayerStateManager.Instance.isClerkBIgSuccess == 1)
                            {
                                PlayerStateManager.Instance.moneyIncreasement = 200;
                                // A one-time achievement: list_state guards it; list_data is
                                // filled to list_data_end, a popup is shown, a jewel is added and
                                // 100 percent progress is reported through Unity's Social API.
                                if (!MainMenuManager.Instance.list_state[17])
                                {
                                    // 말단부터 정상까지
                                    MainMenuManager.Instance.list_data[17] = MainMenuManager.Instance.list_data_end[17];
                                    MainMenuManager.Instance.list_state[17] = true;
                                    PopUpManager.Instance.PopUpCreate("말단부터 정상까지");
                                    MainMenuManager.Instance.jewelryCount++;

                                    Social.ReportProgress("ACHIEVEMENT_ID_17", 100.0, null);
                                }
                            }
                            break;
                        case "Doctor":
                            parentsObject.playerAppearance = 23;
                            SoundManager.PlayMusic("26_bgm_Job2");
                            break;
                        case "Universe":
                            parentsObject.playerAppearance = 24;
                            SoundManager.PlayMusic("26_bgm_Job2");
                            break;
                        case "Artist":
                            parentsObject.playerAppearance = 25;
                            SoundManager.PlayMusic("26_bgm_Job2");
                            break;
                        case "SoccerPlayer":
                            parentsObject.playerAppearance = 26;
                            SoundManager.PlayMusic("24_bgm_Soccer_Musician_2");
                            break;
                        case "Singer":
                            parentsObject.playerAppearance = 27;
                            SoundManager.PlayMusic("24_bgm_Soccer_Musician_2");
                            break;
                        case "Worker":
                            parentsObject.playerAppearance = 28;
                            SoundManager.PlayMusic("26_bgm_Job2");
                            break;
                        case "Police":
                            parentsObject.playerAppearance = 29;
                            SoundManager.PlayMusic("26_bgm_Job2");
                            break;
                        case "FireWorker":
                            parentsObject.playerAppearance = 57;
                            // The FireWorker drops the horse state and switches to its own track,
                            // matching its adult-stage music.
                            parentsObject.isHorse = false;
                            SoundManager.PlayMusic("35_bgm_Rewind1");
                            break;
                    }

                    // These three run for every job name, matched or not.
                    parentsObject.CallMiddleDeadHpDecreasement();
                    parentsObject.isMiddleEnter = true;
                    parentsObject.isProposeTile = false;

                }
                else if (targetObject.interactionID == 60102)
                {
                    // Horse-middle off, playerWeakFat 0 and active state 1 are applied every time.
                    // The old-age setup is guarded by isOldHouseCreate, so it runs at most once.
                    targetObject.isRewindObject = true;
                    SaveData(targetObject);
                    parentsObject.isHorseMiddle = false;
                    parentsObject.playerWeakFat = 0;
                    parentsObject.playerActiveState = 1;



                    if (!PlayerStateManager.Instance.isOldHouseCreate)
                    {
                        // oldHouseType 0, 1 and 2 give appearances 33, 32 and 31, in reverse
                        // order. Any other value keeps the appearance, but the old map is still
                        // built and the Old stage set.
                        switch (PlayerStateManager.Instance.oldHouseType)
                        {
                            case 0:
                                parentsObject.playerAppearance = 33;
                                break;
                            case 1:
                                parentsObject.playerAppearance = 32;
                                break;
                            case 2:
                                parentsObject.playerAppearance = 31;
                                break;
                        }


                        NewMapPatternManager.Instance.CreateOldMapTile();



                        PlayerStateManager.Instance.isOldHouseCreate = true;
                        PlayerStateManager.Instance.playerAgeState = "Old";
                        SoundManager.PlayMusic("34_bgm_Old");
                    }
                }
                else if (targetObject.interactionID == 60103)
                {
                    // The partner joins once: she needs a girlFriendType other than 0 and
                    // isOldWifeWith still false. oldHouseType 0 to 2 shows sub object 10 to 12,
                    // and isOldWifeWith is set even if the type matched no case.
                    if (PlayerStateManager.Instance.girlFriendType != 0 && !PlayerStateManager.Instance.isOldWifeWith)
                    {
                        switch (PlayerStateManager.Instance.oldHouseType)
                        {
                            case 0:
                                SubObjectManager.ins.SetObject(10, true);
                                break;
                            case 1:
                                SubObjectManager.ins.SetObject(11, true);
                                break;
                            case 2:
                                SubObjectManager.ins.SetObject(12, true);
                                break;
                        }
                        PlayerStateManager.Instance.isOldWifeWith = true;
                    }

                    // A playing tile is added while hp is above 0, even when the ending below is
                    // also chosen.
                    if (PlayerStateManager.Instance.playerHp > 0)
                    {
                        NewMapPatternManager.Instance.CreateOldMapTilePlaying();
                    }
                    // Death is decided once, with 0.17 as the hp threshold. At or below it, with
                    // isDead false, the ending tile is built and skill, jump and choice are
                    // locked. Above it, they are switched back on. Example: hp 0.10 builds both
                    // the playing and ending tiles; hp 0.50 builds only the playing tile; once
                    // isDead is true, neither branch runs.
                    if (PlayerStateManager.Instance.playerHp <= 0.17f && !PlayerStateManager.Instance.isDead)
                    {
                        NewMapPatternManager.Instance.CreateOldMapTileEnding();
                        PlayerStateManager.Instance.isDead = true;
                        PlayerObjectManager.ins.isSkillAble = false;
                        PlayerObjectManager.ins.isJumpAble = false;
                        parentsObject.isJumpAble = false;
                        parentsObject.isChoiceAble = false;
                    }
                    else if (PlayerStateManager.Instance.playerHp > 0.17f && !PlayerStateManager.Instance.isDead)
                    {
                        PlayerStateManager.Instance.isDead = false;
                        PlayerObjectManager.ins.isSkillAble = true;
                        PlayerObjectManager.ins.isJumpAble = true;
                        parentsObject.isJumpAble = true;
                        parentsObject.isChoiceAble = true;
                    }



                    // Counts every object with this ID passed with the partner along, including
                    // the one where she joins.
                    if (PlayerStateManager.Instance.isOldWifeWith)
                    {
                        PlayerStateManager.Instance.isOldWifeWithOneLife++;
                    }



                }
                else if (targetObject.interactionID == 60107)
                {
                    // The trigger's BoxCollider2D is widened to 300 while its height is kept;
                    // rewind is then paused and the sub objects and clouds are hidden.
                    SaveData(targetObject);
                    // 되감기 시에 데이터 처리
                    targetObject.isRewindObject = true;

                    targetObject.GetComponent<BoxCollider2D>().size = new Vector2(300, targetObject.GetComponent<BoxCollider2D>().size.y);
                    GameStateManager.Instance.IsPausedDuringRewind = true;
                    SubObjectManager.ins.SetSubObjectsAllActiveFalse();
                    CloudEffectManager.instance.SetActiveCloud(false);
                    // The end sequence starts only when isEnding is false. The coroutine runs on
                    // this component, so it stops if this component's GameObject is disabled or
                    // destroyed.
                    if (!PlayerStateManager.Instance.isEnding)
                    {
                        parentsObject.isPlayermapEnd = false;
                        SoundManager.StopMusic();
                        StartCoroutine(PlayingEnd(targetObject));
                    }


                }
                else if (targetObject.interactionID == 60118)
                {
                    // The job name "Jooboo" matches no case in the job switches of this method, so
                    // later job-based steps such as the Middle-stage switch leave appearance and
                    // music as they are.
                    NewMapPatternManager.Instance.JoobooTile();
                    PlayerStateManager.Instance.playerJobName = "Jooboo";
                    targetObject.isEnter = true;
                    parentsObject.isProposeTile = false;
                }
                else if (targetObject.interactionID == 60119)
                {
                    // A Middle stage with no job switch: a fixed appearance 30, FatItemCheck reset
                    // to 0 and the same hp-decrease call as 60085.
                    parentsObject.playerAppearance = 30;
                    PlayerStateManager.Instance.playerAgeState = "Middle";
                    parentsObject.isProposeTile = false;
                    PlayerStateManager.Instance.FatItemCheck = 0;
                    parentsObject.CallMiddleDeadHpDecreasement();
                }
                else if (targetObject.interactionID == 60127)
                {
                    // Skipped while the active state is 5. The isEnter set after the chain still
                    // runs, so an object skipped here does not fire again.
                    if (parentsObject.playerActiveState != 5)
                    {
                        targetObject.state = 1;
                        targetObject.isChoiceActive = true;
                        targetObject.isEnter = true;
                    }
                }
                else if (targetObject.interactionID == 60128)
                {
                    // Runs only with hp at or above 0.17, the threshold used for the ending at
                    // 60103. Like 60129 and 60130, it hides the player, stops the map, sets the
                    // object to state 1, resets sub objects and lowers happiness by 0.16; only
                    // this one also hides the rewind label.
                    if (PlayerStateManager.Instance.playerHp >= 0.17f)
                    {
                        Debug.Log("거지 와이프 죽음.");
                        PlayerInvisible();
                        RewindManager.Ins.RewindLabel.gameObject.SetActive(false);
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        InterActiveObjectStateChange(targetObject, 1, true);

                        SubObjectManager.ins.SetSubObjectsAllActiveFalse();
                        SaveData(targetObject);
                        // 되감기 시에 데이터 처리
                        targetObject.isRewindObject = true;
                        UpdownEffect.ins.HappyDecreatment(0.16f);
                        PlayerStateManager.Instance.isWifeDead = true;
                        // 아내 캐릭터와의 결혼 생활 도중 그녀가 병에 걸려 죽게 되면 얻는 업적
                        if (!MainMenuManager.Instance.list_state[45])
                        {
                            // Counts up once per wife branch and unlocks at 5. Example: with
                            // list_data at 3, nothing happens; on the next one it reaches 5 and is
                            // set to list_data_end. Unlike slot 17, no jewel is added.
                            MainMenuManager.Instance.list_data[45] += 1;
                            if (MainMenuManager.Instance.list_data[45] >= 5)
                            {
                                MainMenuManager.Instance.list_data[45] = MainMenuManager.Instance.list_data_end[45];
                                MainMenuManager.Instance.list_state[45] = true;
                                PopUpManager.Instance.PopUpCreate("홀로 남는 슬픔");
                                Social.ReportProgress("ACHIEVEMENT_ID_45", 100.0, null);
                            }
                        }

                        parentsObject.isJumpAble = true;
                    }
                }
                else if (targetObject.interactionID == 60129)
                {
                    if (PlayerStateManager.Instance.playerHp >= 0.17f)
                    {
                        // Same steps as 60128 apart from the rewind label, with the object saved
                        // and flagged before the map stops.
                        PlayerInvisible();
                        SaveData(targetObject);
                        // 되감기 시에 데이터 처리
                        targetObject.isRewindObject = true;

                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        InterActiveObjectStateChange(targetObject, 1, true);
                        SubObjectManager.ins.SetSubObjectsAllActiveFalse();
                        UpdownEffect.ins.HappyDecreatment(0.16f);
                        // 아내 캐릭터와의 결혼 생활 도중 그녀가 병에 걸려 죽게 되면 얻는 업적
                        if (!MainMenuManager.Instance.list_state[45])
                        {
                            MainMenuManager.Instance.list_data[45] += 1;
                            if (MainMenuManager.Instance.list_data[45] >= 5)
                            {
                                MainMenuManager.Instance.list_data[45] = MainMenuManager.Instance.list_data_end[45];
                                MainMenuManager.Instance.list_state[45] = true;
                                PopUpManager.Instance.PopUpCreate("홀로 남는 슬픔");
                                Social.ReportProgress("ACHIEVEMENT_ID_45", 100.0, null);
                            }
                        }
                        PlayerStateManager.Instance.isWifeDead = true;
                        parentsObject.isJumpAble = true;
                    }
                }
                else if (targetObject.interactionID == 60130)
                {
                    if (PlayerStateManager.Instance.playerHp >= 0.17f)
                    {
                        // Same as 60129; the only difference is where the happiness decrease falls
                        // relative to the other steps.
                        PlayerInvisible();
                        SaveData(targetObject);
                        // 되감기 시에 데이터 처리
                        targetObject.isRewindObject = true;

                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        InterActiveObjectStateChange(targetObject, 1, true);
                        SubObjectManager.ins.SetSubObjectsAllActiveFalse();
                        // 아내 캐릭터와의 결혼 생활 도중 그녀가 병에 걸려 죽게 되면 얻는 업적
                        UpdownEffect.ins.HappyDecreatment(0.16f);
                        if (!MainMenuManager.Instance.list_state[45])
                        {
                            MainMenuManager.Instance.list_data[45] += 1;
                            if (MainMenuManager.Instance.list_data[45] >= 5)
                            {
                                MainMenuManager.Instance.list_data[45] = MainMenuManager.Instance.list_data_end[45];
                                MainMenuManager.Instance.list_state[45] = true;
                                PopUpManager.Instance.PopUpCreate("홀로 남는 슬픔");
                                Social.ReportProgress("ACHIEVEMENT_ID_45", 100.0, null);
                            }
                        }

                        PlayerStateManager.Instance.isWifeDead = true;
                        parentsObject.isJumpAble = true;
                    }

                }
                else if (targetObject.interactionID == 60131)
                {
                    // Time scaling is locked and isBackFalseCheck raised; sub objects are reset
                    // only if the wife is still alive.
                    targetObject.isRewindObject = true;
                    SaveData(targetObject);


                    PlayerStateManager.Instance.timeScaleTouch.SetActive(false);
                    PlayerStateManager.Instance.isTimeScaleAble = false;
                    PlayerStateManager.Instance.isBackFalseCheck = true;
                    PlayerObjectManager.ins.playStyle = 0;

                    if (!PlayerStateManager.Instance.isWifeDead)
                    {
                        Debug.Log("와이프는 죽지않았다..");
                        SubObjectManager.ins.SetSubObjectsAllActiveFalse();

                    }


                }
                else if (targetObject.interactionID == 60132)
                {
                    // Only saves and flags the object, so a rewind can replay it; no other state
                    // changes here.
                    targetObject.isRewindObject = true;
                    SaveData(targetObject);
                }
                else if (targetObject.interactionID == 60039)
                {
                    //연애 빠른 탑승.
                    PlayerStateManager.Instance.isSuspectorMove = true;
                }
                else if (targetObject.interactionID == 60042)
                {
                    //결혼 빠른 탑승
                    PlayerStateManager.Instance.isSuspectorFastMove = true;
                }
                else if (targetObject.interactionID == 60000)
                {
                    // State 1 plus the slide flag for the baby stage on GameStateManager.
                    targetObject.state = 1;
                    GameStateManager.Instance.slide_kind_babystate = true;
                }
                else if (targetObject.interactionID == 60110)
                {

                    // SaveData is called but isRewindObject is not raised, so the rewind path
                    // never pops an entry for this object.
                    SaveData(targetObject);



                    PlayerStateManager.Instance.timeScaleTouch.SetActive(false);
                    // Time.timeScale is forced to 1 and the map stopped, whatever the time scale
                    // was before.
                    Time.timeScale = 1f;
                    GameStateManager.Instance.entireMapSpeed.x = 0f;
                    parentsObject.isPlayermapEnd = true; // 클리어 다 보고 카메라 앵글 복귀시키기.
                    // Translate without a Space argument moves in local space, so this shifts the
                    // player 0.01 units along its own right axis.
                    transform.Translate(Vector2.right * 0.01f);
                    // 짠돌이.
                    if (PlayerStateManager.Instance.money >= 5000 && MainMenuManager.Instance.list_state[27] == false)
                    {
                        // One-shot achievements: the increment is overwritten at once with
                        // list_data_end, so each unlocks on the first clear that meets its
                        // condition. Slot 27 needs money of at least 5000 and slot 28 playerHappy
                        // of at least 1.
                        MainMenuManager.Instance.list_data[27]++;
                        MainMenuManager.Instance.list_data[27] = MainMenuManager.Instance.list_data_end[27];
                        MainMenuManager.Instance.list_state[27] = true;
                        PopUpManager.Instance.PopUpCreate("수전노");
                        MainMenuManager.Instance.jewelryCount++;
                        Social.ReportProgress("ACHIEVEMENT_ID_27", 100.0, null);
                    }
                    // 행복 전도사.
                    if (PlayerStateManager.Instance.playerHappy >= 1 && MainMenuManager.Instance.list_state[28] == false)
                    {
                        MainMenuManager.Instance.list_data[28]++;
                        MainMenuManager.Instance.list_data[28] = MainMenuManager.Instance.list_data_end[28];
                        MainMenuManager.Instance.list_state[28] = true;
                        PopUpManager.Instance.PopUpCreate("행복 전도사");
                        MainMenuManager.Instance.jewelryCount++;
                        Social.ReportProgress("ACHIEVEMENT_ID_28", 100.0, null);
                    }
                    // 운동부족
                    if (!GameStateManager.Instance.noJump_Ac36 && MainMenuManager.Instance.list_state[36] == false)
                    {
                        MainMenuManager.Instance.list_data[36]++;
                        MainMenuManager.Instance.list_data[36] = MainMenuManager.Instance.list_data_end[36];
                        MainMenuManager.Instance.list_state[36] = true;
                        PopUpManager.Instance.PopUpCreate("운동 부족");
                        Social.ReportProgress("ACHIEVEMENT_ID_36", 100.0, null);
                    }
                    // 속세 떠나기.
                    if (!GameStateManager.Instance.noChoice_Ac37 && MainMenuManager.Instance.list_state[37] == false)
                    {
                        MainMenuManager.Instance.list_data[37]++;
                        MainMenuManager.Instance.list_data[37] = MainMenuManager.Instance.list_data_end[37];
                        MainMenuManager.Instance.list_state[37] = true;
                        PopUpManager.Instance.PopUpCreate("속세를 떠나서");
                        Social.ReportProgress("ACHIEVEMENT_ID_37", 100.0, null);
                    }
                    // 돈이 싫어!
                    if (!GameStateManager.Instance.noCoin_Ac41 && MainMenuManager.Instance.list_state[41] == false)
                    {
                        MainMenuManager.Instance.list_data[41]++;
                        MainMenuManager.Instance.list_data[41] = MainMenuManager.Instance.list_data_end[41];
                        MainMenuManager.Instance.list_state[41] = true;
                        PopUpManager.Instance.PopUpCreate("Je ne veux pas travailler");
                        Social.ReportProgress("ACHIEVEMENT_ID_41", 100.0, null);
                    }
                    // 칠리 콘 카르네
                    if (PlayerSkillManager.instance.activeSkillLevel == 5 && PlayerSkillManager.instance.friendSkillLevel == 5 && PlayerSkillManager.instance.familySkillLevel == 5
                        && PlayerStateManager.Instance.money == 2222 && MainMenuManager.Instance.list_state[42] == false)
                    {
                        MainMenuManager.Instance.list_data[42]++;
                        MainMenuManager.Instance.list_data[42] = MainMenuManager.Instance.list_data_end[42];
                        MainMenuManager.Instance.list_state[42] = true;
                        PopUpManager.Instance.PopUpCreate("칠리 콘 카르네");
                        Social.ReportProgress("ACHIEVEMENT_ID_42", 100.0, null);
                    }
                    // 인생의 정복자
                    if (PlayerSkillManager.instance.activeSkillLevel == 7 && PlayerSkillManager.instance.friendSkillLevel == 7 && PlayerSkillManager.instance.familySkillLevel == 7 && MainMenuManager.Instance.list_state[43] == false)
                    {
                        MainMenuManager.Instance.list_data[43]++;
                        MainMenuManager.Instance.list_data[43] = MainMenuManager.Instance.list_data_end[43];
                        MainMenuManager.Instance.list_state[43] = true;
                        PopUpManager.Instance.PopUpCreate("인생의 정복자");
                        Social.ReportProgress("ACHIEVEMENT_ID_43", 100.0, null);
                    }

                    // clearCount goes up once per clear, before the counting achievements.
                    GameStateManager.Instance.clearCount += 1;

                    // Counting achievements 0 to 7 each add one per clear while still locked and
                    // unlock at 1, 2, 5, 10, 20, 50, 100 and 200. Example: slot 2 unlocks on its
                    // fifth counted clear, when list_data goes from 4 to 5 and is then set to
                    // list_data_end.
                    if (MainMenuManager.Instance.list_state[0] == false)
                    {
                        MainMenuManager.Instance.list_data[0]++;
                        if (MainMenuManager.Instance.list_data[0] >= 1)
                        {
                            MainMenuManager.Instance.list_data[0] = MainMenuManager.Instance.list_data_end[0];
                            MainMenuManager.Instance.list_state[0] = true;
                            PopUpManager.Instance.PopUpCreate("다른 취미를 배워볼까?");
                            MainMenuManager.Instance.jewelryCount++;
                            Social.ReportProgress("ACHIEVEMENT_ID_0", 100.0, null);
                        }
                    }
                    if (MainMenuManager.Instance.list_state[1] == false)
                    {
                        MainMenuManager.Instance.list_data[1]++;
                        if (MainMenuManager.Instance.list_data[1] >= 2)
                        {
                            MainMenuManager.Instance.list_data[1] = MainMenuManager.Instance.list_data_end[1];
                            MainMenuManager.Instance.list_state[1] = true;
                            PopUpManager.Instance.PopUpCreate("남자라면!");
                            MainMenuManager.Instance.jewelryCount++;
                            Social.ReportProgress("ACHIEVEMENT_ID_1", 100.0, null);
                        }
                    }
                    if (MainMenuManager.Instance.list_state[2] == false)
                    {
                        MainMenuManager.Instance.list_data[2]++;
                        if (MainMenuManager.Instance.list_data[2] >= 5)
                        {
                            MainMenuManager.Instance.list_data[2] = MainMenuManager.Instance.list_data_end[2];
                            MainMenuManager.Instance.list_state[2] = true;
                            PopUpManager.Instance.PopUpCreate("새로운 인연");
                            MainMenuManager.Instance.jewelryCount++;
                            Social.ReportProgress("ACHIEVEMENT_ID_2", 100.0, null);
                        }
                    }
                    if (MainMenuManager.Instance.list_state[3] == false)
                    {
                        MainMenuManager.Instance.list_data[3]++;
                        if (MainMenuManager.Instance.list_data[3] >= 10)
                        {
                            MainMenuManager.Instance.list_data[3] = MainMenuManager.Instance.list_data_end[3];
                            MainMenuManager.Instance.list_state[3] = true;
                            PopUpManager.Instance.PopUpCreate("이성친구 하나쯤 괜찮아");
                            MainMenuManager.Instance.jewelryCount++;
                            Social.ReportProgress("ACHIEVEMENT_ID_3", 100.0, null);
                        }
                    }
                    if (MainMenuManager.Instance.list_state[4] == false)
                    {
                        MainMenuManager.Instance.list_data[4]++;
                        if (MainMenuManager.Instance.list_data[4] >= 20)
                        {
                            MainMenuManager.Instance.list_data[4] = MainMenuManager.Instance.list_data_end[4];
                            MainMenuManager.Instance.list_state[4] = true;
                            PopUpManager.Instance.PopUpCreate("나쁜친구");
                            MainMenuManager.Instance.jewelryCount++;
                            Social.ReportProgress("ACHIEVEMENT_ID_4", 100.0, null);
                        }
                    }
                    if (MainMenuManager.Instance.list_state[5] == false)
                    {
                        MainMenuManager.Instance.list_data[5]++;
                        if (MainMenuManager.Instance.list_data[5] >= 50)
                        {
                            MainMenuManager.Instance.list_data[5] = MainMenuManager.Instance.list_data_end[5];
                            MainMenuManager.Instance.list_state[5] = true;
                            PopUpManager.Instance.PopUpCreate("인생은 수레바퀴");
                            MainMenuManager.Instance.jewelryCount++;
                            Social.ReportProgress("ACHIEVEMENT_ID_5", 100.0, null);
                        }
                    }
                    if (MainMenuManager.Instance.list_state[6] == false)
                    {
                        MainMenuManager.Instance.list_data[6]++;
                        if (MainMenuManager.Instance.list_data[6] >= 100)
                        {
                            MainMenuManager.Instance.list_data[6] = MainMenuManager.Instance.list_data_end[6];
                            MainMenuManager.Instance.list_state[6] = true;
                            PopUpManager.Instance.PopUpCreate("해탈의 경지");
                            MainMenuManager.Instance.jewelryCount++;
                            Social.ReportProgress("ACHIEVEMENT_ID_6", 100.0, null);
                        }
                    }

                    if (MainMenuManager.Instance.list_state[7] == false)
                    {
                        MainMenuManager.Instance.list_data[7]++;
                        if (MainMenuManager.Instance.list_data[7] >= 200)
                        {
                            MainMenuManager.Instance.list_data[7] = MainMenuManager.Instance.list_data_end[7];
                            MainMenuManager.Instance.list_state[7] = true;
                            PopUpManager.Instance.PopUpCreate("Life is a game");
                            MainMenuManager.Instance.jewelryCount++;
                            Social.ReportProgress("ACHIEVEMENT_ID_7", 100.0, null);
                        }
                    }


                    targetObject.isEnter = true;

                    // map_option is raised and the option button's UIButton component is disabled,
                    // so the button can't be used once the clear has run.
                    GameStateManager.Instance.map_option = true;
                    OptionButtonManager.Instance.gameObject.GetComponent<UIButton>().enabled = false;
                }
                else if (targetObject.interactionID == 60023)
                {
                    // State 1 is passed with false, while the wife branches pass true for the same
                    // state.
                    InterActiveObjectStateChange(targetObject, 1, false);
                }
                else if (targetObject.interactionID == 60018)
                {
                    // GetComponentInChildren returns the first InteractionObject under the player
                    // in hierarchy order; that object gets state 3 and is reparented onto the
                    // trigger, so it now moves with the trigger instead of the player.
                    if (GetComponentInParent<PlayerObjectManager>().GetComponentInChildren<InteractionObject>() != null)
                    {
                        GetComponentInParent<PlayerObjectManager>().GetComponentInChildren<InteractionObject>().state = 3; // 개 체크
                        GetComponentInParent<PlayerObjectManager>().GetComponentInChildren<InteractionObject>().transform.SetParent(targetObject.transform);
                        parentsObject.isJumpAble = true;
                        parentsObject.playerActiveState = 1; // 중년 죽어도 개로 바뀜.
                    }
                }



                // Set for every ID, including IDs with no branch, which is what makes every
                // forward trigger one-shot.
                targetObject.isEnter = true;


            }

        }
    }

    // The car ride (60060-60065): the player rides (state 19, the one riding state no other event uses) in
    // the car the tile shows for carType, at the car's map speed (carSpeed on top of the base speed, kept
    // for the pause as OptionButtonManager's carStart/ex_mapSpeed), and cannot jump until the ride ends.
    void CarProcess(InteractionObject target)
    {
        parentsObject.isHorse = true;
        parentsObject.isJumpAble = false;
        parentsObject.playerActiveState = 19;
        OptionButtonManager.Instance.carStart = true;
        // Example: carSpeed 0.5 gives 1.5 × mapSpeedX_1. The same value goes to ex_mapSpeed and to
        // the live map speed.
        OptionButtonManager.Instance.ex_mapSpeed = GameStateManager.mapSpeedX_1 * (1 + GameStateManager.Instance.carSpeed);
        GameStateManager.Instance.entireMapSpeed.x = OptionButtonManager.Instance.ex_mapSpeed;
        // State 19 is written before the coroutine starts, so its first check doesn't see 1 and
        // end at once. It runs on parentsObject, and each car trigger starts one more waiter; all
        // of them end on the same return to state 1.
        parentsObject.StartCoroutine(CarRideEnd());
    }

    // The ride ends where the player gets out and runs again (EMERCAR/ADULTEMERCAR set state 1): the base
    // map speed, the pause and the time-scale touch come back.
    System.Collections.IEnumerator CarRideEnd()
    {
        // Checks once per frame; until the state becomes 1, the raised speed and the locked time
        // scale stay in force.
        while (parentsObject.playerActiveState != 1)
            yield return null;
        GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_1;
        // The chained assignment clears both carStart and isCarProcessGoing.
        OptionButtonManager.Instance.carStart = PlayerStateManager.Instance.isCarProcessGoing = false;
        PlayerStateManager.Instance.isTimeScaleAble = true;
        PlayerStateManager.Instance.timeScaleTouch.SetActive(true);
    }

    // The job-selection step of the adult door (70004 with several candidate jobs): a tap while the icon
    // cycles stops it on the job it shows (spr_job_kind order), the single-job branch kept in applyJob
    // applies that job, and the run goes on.
    System.Action applyJob;
    /// <summary>
    /// Must run only after the 70004 branch has started a choice: it relies on sprIcon, the frames
    /// built there and the applyJob delegate being set.
    /// </summary>
    void ApplySelectedJob()
    {
        var icon = GameStateManager.Instance.sprIcon.GetComponent<UI2DSpriteAnimation>();
        // A frame rate of 0 freezes the icon on the frame showing, and that frame becomes the
        // choice.
        icon.framesPerSecond = 0;
        string[] jobs = { "Doctor", "Universe", "Artist", "SoccerPlayer", "Singer", "Police", "FireWorker" };
        // The frame's sprite is mapped back to its spr_job_kind index and then to a name. Example:
        // frames kind[0], kind[2] and kind[5] with frameIndex 1 give kind[2], index 2 and
        // "Artist". The sprite has to be one of spr_job_kind's first seven.
        PlayerStateManager.Instance.playerJobName = jobs[System.Array.IndexOf(GameStateManager.Instance.spr_job_kind, icon.frames[icon.frameIndex])];
        // Order: the pending flag is cleared, then applyJob sets the appearance, income, music and
        // the Adult stage, and only then does the game restart.
        GameStateManager.Instance.start_job_sellect = false;
        applyJob();
        GameStateManager.Instance.isGameStart = true;
        // The map resumes at the base speed mapSpeedX_1, since the 70004 branch set it to 0.
        GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_1;
    }
}
