/*
 * Turns the player's contact with an interaction object into a game outcome: it reads the object's
 * interaction ID, saves a rewind snapshot, runs the matching switch case, then marks the object as
 * rewindable and resizes or moves its collider. Most cases follow one pattern. They call
 * Percent_Calculation with a chance (sometimes raised by bought traits in
 * MainMenuManager.buy_State_2), pick a target state for InterActiveObjectStateChange, and apply
 * money, fame, happiness, sounds and effects through the singleton managers. Counters kept on
 * those singletons and on parentsObject persist between calls, so earlier events change later
 * chances, payouts and achievement unlocks. Achievements are recorded in MainMenuManager's list
 * arrays or MainButtonManager.fireArchievementData and reported through Unity's Social API.
 */
using UnityEngine;
using System;

public partial class PlayerObjects : MonoBehaviour
{
    // Pushes the rewind snapshot of the player and the target (as it is before the event) unless an
    // equal one is held already.
    void SaveData(InteractionObject target)
    {
        // The snapshot is taken only from the target it is given plus global singletons.
        // EventTriggerChoiceCheck calls this right after resetting the choice sprite and before
        // its switch, so every field read here still holds its value from before the case runs.
        // The struct bundles the player's appearance, the target's state, the target itself, age,
        // happiness and active state, so one stack entry covers both sides.
        var snapshot = new RewindStateStruct(PlayerObjectManager.ins.playerAppearance, target.state, target,
            PlayerStateManager.Instance.playerAgeState, PlayerStateManager.Instance.playerHappy, PlayerObjectManager.ins.playerActiveState);
        // The Contains test relies on the struct's own equality. Touching the same object again
        // while none of the captured values has changed leaves the stack as it is instead of
        // adding a second, identical entry.
        if (!RewindManager.Ins.stack.Contains(snapshot))
            RewindManager.Ins.stack.Push(snapshot);
    }

    /// <summary>
    /// Entry point for a player collision with an interactive object. The target's interactionID
    /// selects one case of the switch. An ID with no case skips the switch, but still gets the
    /// shared steps before and after it. Many cases read flags and counters that earlier cases
    /// wrote, such as isParentsWith, isBullyWith, childTileBaby, tmpDogObject, fireEvent_1,
    /// money_kind_check and housewife_Ac15. The order in which the player meets tiles therefore
    /// decides the chances and rewards of later tiles.
    /// </summary>
    public void EventTriggerChoiceCheck(Collider2D collision)
    {
        // An exception anywhere inside ends the call at that point and is logged. Likely
        // causes are a missing InteractionObject, FireRockFall, AdultTileManager or BoxCollider2D,
        // or a missing child at index 3. Steps already run in the current case stay applied, and
        // the rewind flag and collider change after the switch are not reached.
        try
        {
            // The ID is copied once into interId. Later code fetches the InteractionObject again
            // with GetComponent each time it needs it, and all those calls return the same
            // component on the collider's object. Case 60041 and the check after the switch read
            // interactionID from the component again instead of using this local.
            int interId = collision.GetComponent<InteractionObject>().interactionID;
            // This runs before the snapshot and before any case. The button sprite is therefore
            // reset even for IDs the switch does not handle, and even when a case throws partway
            // through.
            ChoiceButtonManager.instance.ChangeSprite(false);

            // The snapshot has to come before the switch. The cases change the target's state, the
            // appearance, happiness and the active state, so a snapshot taken afterwards would
            // record the outcome instead of the situation before the event.
            SaveData(collision.GetComponent<InteractionObject>());

            switch (interId)
            {
                //---------------이벤트 발생여부 체크 시작-----------
                case 60138://------------------------소방수기본
                    PlayerInvisible();
                    if (GameStateManager.Instance.Percent_Calculation(70f))//      => 성공이면
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        UpdownEffect.ins.CreateEffect(0, 0, 10011);
                        UpdownEffect.ins.CreateEffect(1, 0, 10018);
                        // fireEvent_1 counts the successes of this case, and nothing in this
                        // method lowers it. Cases 60140 and 60141 require it to be at least 1
                        // before they grant their first fire achievement, so this case must
                        // succeed once before that unlock is possible.
                        parentsObject.fireEvent_1++;
                        PlayerStateManager.Instance.money += 100;
                        PlayerStateManager.Instance.fame += 3f;
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        // moneyIncreasement is assigned, not added to, so 36 replaces whatever an
                        // earlier event left there. Cases 60140, 60141, 60051, 60092 and 60093
                        // overwrite the same field with their own values.
                        PlayerStateManager.Instance.moneyIncreasement = 36;
                        SoundManager.PlaySound("Extinguish_qubodup");
                    }
                    else//실패
                    {
                        // On the false path no money, fame or happiness changes. Only the state,
                        // the stopped map and the failure sound differ from the success path.
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        SoundManager.PlaySound("Bigfireexplosive_Iwiploppenisse");//실패 음
                    }
                    break;

                // Shorter firefighter variant with no roll and no reward. It always sets state 1,
                // hides the player, halts the map and plays the same sound as the 60138 success
                // branch.
                case 60137://------------------------퇴근길소방수
                    PlayerInvisible();
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                    GameStateManager.Instance.entireMapSpeed.x = 0f;
                    SoundManager.PlaySound("Extinguish_qubodup");
                    break;

                // Fire-watching event with a Percent_Calculation call at 70. Both branches put the
                // target in state 1 through InterActiveObjectStateChange with false, set
                // playerActiveState to 13, and clear isHorseMiddle and isJumpAble. They differ in
                // what follows: the true branch pays rewards and may grant the first fire
                // achievement, while the false branch starts a rolling rock, calls Dying and
                // counts toward the second fire achievement.
                case 60140:
                    if (GameStateManager.Instance.Percent_Calculation(70f))
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);//영원히 볼 수 없게 만든다.
                        parentsObject.playerActiveState = 13;//불구경했다
                        parentsObject.isHorseMiddle = false;
                        parentsObject.isJumpAble = false;
                        PlayerStateManager.Instance.moneyIncreasement = 70;
                        //업적파트 추가
                        if (parentsObject.fireEvent_1 >= 1 && MainButtonManager.Instance.fireArchievementData[0] == 0)
                        {//나만믿어 업적====part1
                            // This runs only on a success after at least one 60138 success, and
                            // only while fireArchievementData[0] is 0. Adding 1 to that 0 makes
                            // the test fail from then on, so the popup, the 10 added to Jewelry
                            // and the report happen once. Jewelry is a separate field from the
                            // jewelryCount that the list achievements in other cases raise.
                            MainButtonManager.Instance.fireArchievementData[0] += 1;
                            PopUpManager.Instance.PopUpCreate("나만 믿어!");
                            MainMenuManager.Instance.Jewelry += 10;

                            // Progress 100.0 reports the achievement as complete through Unity's
                            // Social API. Passing a null callback means this code does not look at
                            // the result of the report.
                            Social.ReportProgress("ACHIEVEMENT_ID_TRUST_ME", 100.0, null);
                        }
                        //업적파트 추가 끝

                        PlayerStateManager.Instance.fame += 3f;
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        PlayerStateManager.Instance.money += 200;
                        UpdownEffect.ins.CreateEffect(0, 0, 10011);
                        UpdownEffect.ins.CreateEffect(1, 0, 10018);
                        FontEffectManager.instance.OccerEffect(transform.position, 80022, new Vector2(0.3f, -0.2f));
                        SoundManager.PlaySound("09_sfx_GoodEvent"); //보상주는소리
                    }
                    else
                    {
                        SoundManager.PlaySound("Distroy_GregorQuendel");//바위 깨지는 소리
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        parentsObject.playerActiveState = 13;//불구경했다
                        parentsObject.isHorseMiddle = false;
                        parentsObject.isJumpAble = false;
                        // GetComponentInParent searches the collider's own object first, then its
                        // ancestors. If no FireRockFall is found, the exception ends the case
                        // here. By then the sound, state change and flags above are already
                        // applied, but Dying and the failure counter are not.
                        collision.GetComponentInParent<FireRockFall>().StartRollingRock(1);
                        Die_Manager.Instance.Dying("순직_걸음");

                        //업적파트 추가//////////////////////////////
                        MainButtonManager.Instance.fireArchievementData[1] += 1;
                        // fireArchievementData[1] counts the failed outcomes of 60140 and 60141
                        // together. The == 5 test is true exactly once, on the increment that goes
                        // from 4 to 5. Any later increment moves past 5, so the popup, the Jewelry
                        // reward and the report are not repeated. Example: the fifth failure
                        // across both cases unlocks it, and the sixth does nothing extra.
                        if (MainButtonManager.Instance.fireArchievementData[1] == 5)
                        {
                            PopUpManager.Instance.PopUpCreate("희생");
                            MainMenuManager.Instance.Jewelry += 10;

                            Social.ReportProgress("ACHIEVEMENT_ID_SACRIFICE", 100.0, null);
                        }
                        //업적파트 추가 끝//////////////////////////////
                    }
                    break;

                // Same structure as 60140, but with active state 12 instead of 13 and rock index 0
                // instead of 1. It also writes isFiremanDead on both branches: false on success,
                // true on failure. Both fire achievements share their counters with 60140, so
                // either case can complete them.
                case 60141://
                    if (GameStateManager.Instance.Percent_Calculation(70f))
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);//영원히 볼 수 없게 만든다.
                        parentsObject.playerActiveState = 12;//불구경했다
                        parentsObject.isHorseMiddle = false;
                        parentsObject.isJumpAble = false;
                        parentsObject.isFiremanDead = false;
                        PlayerStateManager.Instance.moneyIncreasement = 70;
                        //업적파트 추가
                        if (parentsObject.fireEvent_1 >= 1 && MainButtonManager.Instance.fireArchievementData[0] == 0)
                        {//나만믿어 업적====part1
                            MainButtonManager.Instance.fireArchievementData[0] += 1;
                            PopUpManager.Instance.PopUpCreate("나만 믿어!");
                            MainMenuManager.Instance.Jewelry += 10;

                            Social.ReportProgress("ACHIEVEMENT_ID_TRUST_ME", 100.0, null);
                        }
                        //업적파트 추가 끝
                        PlayerStateManager.Instance.fame += 3f;
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        PlayerStateManager.Instance.money += 200;
                        UpdownEffect.ins.CreateEffect(0, 0, 10011);
                        UpdownEffect.ins.CreateEffect(1, 0, 10018);
                        FontEffectManager.instance.OccerEffect(transform.position, 80022, new Vector2(0.3f, -0.2f));
                        SoundManager.PlaySound("09_sfx_GoodEvent"); //보상주는소리
                    }
                    else
                    {
                        SoundManager.PlaySound("Distroy_GregorQuendel");//바위 깨지는 소리
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        parentsObject.playerActiveState = 12;//불구경했다
                        parentsObject.isHorseMiddle = false;
                        parentsObject.isJumpAble = false;
                        // isFiremanDead is set before the FireRockFall lookup and the Dying call.
                        // If that lookup throws, the flag still reads true afterwards.
                        parentsObject.isFiremanDead = true;
                        collision.GetComponentInParent<FireRockFall>().StartRollingRock(0);
                        Die_Manager.Instance.Dying("순직_걸음");

                        //업적파트 추가//////////////////////////////
                        MainButtonManager.Instance.fireArchievementData[1] += 1;
                        if (MainButtonManager.Instance.fireArchievementData[1] == 5)
                        {
                            PopUpManager.Instance.PopUpCreate("희생");
                            MainMenuManager.Instance.Jewelry += 10;

                            Social.ReportProgress("ACHIEVEMENT_ID_SACRIFICE", 100.0, null);
                        }
                        //업적파트 추가 끝//////////////////////////////
                    }

                    break;

                // Firework second-floor event. It sets isFireworkSecond and isSecondFloor, and
                // sets the depth of the first UI2DSprite found on this player or below it to 1.
                // The post-switch code excludes only 60080, so this ID still gets the collider
                // resize after the switch.
                case 60139:
                    parentsObject.isFireworkSecond = true;
                    GetComponentInChildren<UI2DSprite>().depth = 1;
                    PlayerStateManager.Instance.isSecondFloor = true;
                    break;

                // Meeting the parents. The body runs only when the parents are not already with
                // the player and no rewind is in progress. A second parent tile, or this tile
                // replayed during a rewind, changes nothing inside the case, although the rewind
                // flag and collider resize after the switch still apply.
                case 60000://부모랑 마주치는
                    if (PlayerStateManager.Instance.isParentsWith == false && GameStateManager.Instance.IsRewind == false)
                    {
                        // The appearance is tested on PlayerObjectManager.ins. The first branch
                        // writes through parentsObject, and the second through the
                        // PlayerObjectManager found on this object or above it. Examples:
                        // appearance 0 sets parentsObject.playerAppearance to 5; appearance 3
                        // becomes 12 (+9); appearance 54 becomes 55 (+1).
                        if (PlayerObjectManager.ins.playerAppearance == 0)
                        {
                            parentsObject.playerAppearance = 5;
                        }
                        else
                        {
                            if (GetComponentInParent<PlayerObjectManager>().playerAppearance != 54)//애기 아닐때는
                            {
                                GetComponentInParent<PlayerObjectManager>().playerAppearance += 9;
                            }
                            else//애기일때는
                            {
                                GetComponentInParent<PlayerObjectManager>().playerAppearance += 1;
                            }
                        }

                        // isParentsWith is set only after the appearance change. Case 60001 reads
                        // it to choose state 2 over state 1, so meeting the parents first changes
                        // how that later tile looks.
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);//
                        PlayerStateManager.Instance.isParentsWith = true;
                        UpdownEffect.ins.OccurEffect(interId);
                        HearEffectManager.ins.OccerEffect(collision.gameObject.transform.position);
                        UpdownEffect.ins.HappyIncreament(0.1f);
                        UpdownEffect.ins.CreateEffect(0, 0, 10011);
                        SoundManager.PlaySound("19_sfx_Baby"); //행복소리나게
                    }
                    break;

                // Double-speed event. Outside a rewind, the target takes state 2 if the parents
                // are with the player and state 1 otherwise. Instead of stopping the map, the case
                // sets its horizontal speed to GameStateManager.mapSpeedX_2. Jumping is disabled
                // and happiness rises by 0.018.
                case 60001:// 2배뛰기
                    if (GameStateManager.Instance.IsRewind == false)
                    {
                        PlayerInvisible();

                        if (PlayerStateManager.Instance.isParentsWith == true)
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        }

                        GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_2;
                        SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게
                        parentsObject.isJumpAble = false;
                        UpdownEffect.ins.HappyIncreament(0.018f);
                    }
                    else
                    {
                        // During a rewind the case does not play the event and pauses instead. It
                        // sets IsPausedDuringRewind, zeroes the map speed, hides the rewind label
                        // and sets Time.timeScale to 0. A zero timeScale freezes every time-scaled
                        // update, including coroutines waiting on scaled time, until something
                        // sets it back. Cases 60026 and 60091 in this method do restore it to 1.
                        GameStateManager.Instance.IsPausedDuringRewind = true;
                        GameStateManager.Instance.entireMapSpeed.x = 0;
                        RewindManager.Ins.RewindLabel.gameObject.SetActive(false);
                        Time.timeScale = 0f;
                    }
                    break;

                // Sports-day event with no roll. childTileBaby goes up on every hit, and the == 3
                // test shows effect 80002 only on the hit that takes it from 2 to 3. Once
                // childTileBaby is 3 or more, every friendship chance below gains 15. Example:
                // with no bought traits, the chance goes from 50 to 65.
                case 60003: /*운동회 이벤트*/
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                    SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게
                    UpdownEffect.ins.CreateEffect(0, 0, 10011);
                    UpdownEffect.ins.HappyIncreament(0.028f);
                    PlayerStateManager.Instance.childTileBaby += 1;
                    if (PlayerStateManager.Instance.childTileBaby == 3)
                    {
                        FontEffectManager.instance.OccerEffect(transform.position, 80002, new Vector2(0.2f, -0.2f));
                    }
                    break;

                // Dog event. The player is hidden and the map stops before the state is chosen.
                // The rest of the case runs the same whichever state is picked: it stores the dog,
                // sets isDogWith, shows effect 80000 at the dog, disables jumping and raises
                // happiness by 0.04.
                case 60002://강아지 만나는 이벤트
                           //자동차(마차)멈추고
                           //강아지품에 안기고
                    PlayerInvisible();
                    GameStateManager.Instance.entireMapSpeed.x = 0f;
                    // buy_State_2[13] changes only which target state is used (2 instead of 1).
                    // Rewards and counters do not depend on it.
                    if (MainMenuManager.Instance.buy_State_2[13] == true)
                    {//35퍼로 올려줌 강아지를좋아해
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                    }
                    // The dog's GameObject is kept in parentsObject.tmpDogObject after this call.
                    // Case 60004 uses it to change the dog's animation speed, and it stays set
                    // until something else overwrites it.
                    parentsObject.tmpDogObject = collision.gameObject;
                    PlayerStateManager.Instance.isDogWith = true;
                    FontEffectManager.instance.OccerEffect(collision.transform.position, 80000, new Vector2(0, 0));
                    SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게
                    parentsObject.isJumpAble = false;
                    UpdownEffect.ins.HappyIncreament(0.04f);
                    UpdownEffect.ins.CreateEffect(0, 0, 10011);

                    // Dog achievement counter. list_data[30] rises once per dog event while
                    // list_state[30] is false. On the event that brings it to 50 or more, it is
                    // replaced by list_data_end[30], the state is latched true, one jewelryCount
                    // is added, and the outer test then stops all further counting.
                    if (MainMenuManager.Instance.list_state[30] == false)
                    {/*업적 강아지가 좋아, 50번 강아지 조각 줍기*/
                        MainMenuManager.Instance.list_data[30]++;
                        if (MainMenuManager.Instance.list_data[30] >= 50 && MainMenuManager.Instance.list_state[30] == false)
                        {
                            MainMenuManager.Instance.list_data[30] = MainMenuManager.Instance.list_data_end[30];
                            MainMenuManager.Instance.list_state[30] = true;
                            PopUpManager.Instance.PopUpCreate("든든한 파트너");
                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_RELIABLE_PARTNER", 100.0, null);

                        }
                    }

                    break;

                // The map speed is set to zero first and replaced by mapSpeedX_3 before the case
                // ends. Calls in between see a stopped map, and the map leaves this case moving at
                // mapSpeedX_3. As in 60002, buy_State_2[13] only chooses state 2 over state 1.
                case 60004:
                    PlayerInvisible();
                    GameStateManager.Instance.entireMapSpeed.x = 0f;
                    if (MainMenuManager.Instance.buy_State_2[13] == true)
                    {//강아지를좋아해
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                    }
                    GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_3;
                    parentsObject.isJumpAble = false;
                    SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게
                    UpdownEffect.ins.CreateEffect(0, 0, 10011);
                    UpdownEffect.ins.HappyIncreament(0.028f);
                    // childTileBoot works like childTileBaby in 60003. Effect 80001 appears only
                    // on the hit that makes it exactly 3, and later hits add to it silently.
                    // Unlike childTileBaby, it is not read by any friendship chance in this
                    // method.
                    PlayerStateManager.Instance.childTileBoot += 1;
                    if (PlayerStateManager.Instance.childTileBoot == 3)
                    {
                        FontEffectManager.instance.OccerEffect(transform.position, 80001, new Vector2(0.2f, -0.2f));
                    }

                    // Only case 60002 in this method sets tmpDogObject. Without an earlier dog
                    // event the reference is null and the animation change is skipped.
                    // GetComponentInChildren returns the first UI2DSpriteAnimation on the dog
                    // object or below it, and a dog without one throws here.
                    if (parentsObject.tmpDogObject != null)
                    {
                        parentsObject.tmpDogObject.GetComponentInChildren<UI2DSpriteAnimation>().framesPerSecond = 3;
                    }

                    break;

                // Hobby pickup. The four hobby cases differ only in their numbers. 60008 uses
                // hobby 1, 60005 hobby 2, 60007 hobby 3 and 60006 hobby 4. playerActiveState is
                // the hobby number plus 2 (3 to 6), and the history slot is the hobby number minus
                // 1. Each case writes the same hobby number to ChoiceHobbyManager,
                // PlayerSkillManager and ClearDieManager, turns the skill on, sets isGetSkill,
                // stops the map and disables jumping.
                case 60008:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 0, false);
                    ChoiceHobbyManager.instance.ChoiceHobby(1);
                    PlayerSkillManager.instance.playerHobby = 1;
                    ClearDieManager.Instance.player_Hobby = 1;
                    PlayerSkillManager.instance.isActiveSkill = true;
                    parentsObject.playerActiveState = 3;
                    isGetSkill = true;
                    GameStateManager.Instance.entireMapSpeed.x = 0;
                    SoundManager.PlaySound("26_sfx_GetHobbyNew");
                    parentsObject.isJumpAble = false;
                    // historyHobby records which hobbies were ever taken, so list_data[19] counts
                    // distinct hobbies, not pickups. Example: taking hobbies 1, 3, 1, 2, 4 adds 1,
                    // 1, 0, 1, 1. The fourth distinct hobby brings the count to 4 and unlocks the
                    // achievement once, and list_state[19] then blocks any repeat.
                    if (GameStateManager.Instance.historyHobby[0] == 0)
                    {
                        GameStateManager.Instance.historyHobby[0] = 1;

                        MainMenuManager.Instance.list_data[19] += 1;
                        if (MainMenuManager.Instance.list_data[19] >= 4 && MainMenuManager.Instance.list_state[19] == false)
                        {//만능 재주꾼
                            MainMenuManager.Instance.list_data[19] = MainMenuManager.Instance.list_data_end[19];
                            MainMenuManager.Instance.list_state[19] = true;
                            PopUpManager.Instance.PopUpCreate("만능 재주꾼");
                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_ALL_ROUNDER", 100.0, null);
                        }
                    }
                    // map_option is set on every hobby pickup, including repeats that the history
                    // check skipped.
                    GameStateManager.Instance.map_option = true;

 
                    break;

                // Hobby 3: active state 5 and history slot 2. Case 60127 skips its body while the
                // active state is 5, and this case sets that same value.
                case 60007:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 0, false);
                    ChoiceHobbyManager.instance.ChoiceHobby(3);
                    PlayerSkillManager.instance.playerHobby = 3;
                    ClearDieManager.Instance.player_Hobby = 3;
                    PlayerSkillManager.instance.isActiveSkill = true;
                    parentsObject.playerActiveState = 5;
                    isGetSkill = true;
                    GameStateManager.Instance.entireMapSpeed.x = 0;
                    SoundManager.PlaySound("26_sfx_GetHobbyNew");
                    parentsObject.isJumpAble = false;
                    if (GameStateManager.Instance.historyHobby[2] == 0)
                    {
                        GameStateManager.Instance.historyHobby[2] = 1;
                        MainMenuManager.Instance.list_data[19] += 1;
                        if (MainMenuManager.Instance.list_data[19] >= 4 && MainMenuManager.Instance.list_state[19] == false)
                        {//만능 재주꾼
                            MainMenuManager.Instance.list_data[19] = MainMenuManager.Instance.list_data_end[19];
                            MainMenuManager.Instance.list_state[19] = true;
                            PopUpManager.Instance.PopUpCreate("만능 재주꾼");
                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_ALL_ROUNDER", 100.0, null);
                        }
                    }
                    GameStateManager.Instance.map_option = true;

                    break;

                // Hobby 4: active state 6 and history slot 3. Otherwise identical to the other
                // hobby cases.
                case 60006:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 0, false);
                    ChoiceHobbyManager.instance.ChoiceHobby(4);
                    PlayerSkillManager.instance.playerHobby = 4;
                    ClearDieManager.Instance.player_Hobby = 4;
                    PlayerSkillManager.instance.isActiveSkill = true;
                    parentsObject.playerActiveState = 6;
                    isGetSkill = true;
                    GameStateManager.Instance.entireMapSpeed.x = 0;
                    SoundManager.PlaySound("26_sfx_GetHobbyNew");
                    parentsObject.isJumpAble = false;
                    if (GameStateManager.Instance.historyHobby[3] == 0)
                    {
                        GameStateManager.Instance.historyHobby[3] = 1;
                        MainMenuManager.Instance.list_data[19] += 1;
                        if (MainMenuManager.Instance.list_data[19] >= 4 && MainMenuManager.Instance.list_state[19] == false)
                        {//만능 재주꾼
                            MainMenuManager.Instance.list_data[19] = MainMenuManager.Instance.list_data_end[19];
                            MainMenuManager.Instance.list_state[19] = true;
                            PopUpManager.Instance.PopUpCreate("만능 재주꾼");
                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_ALL_ROUNDER", 100.0, null);
                        }
                    }
                    GameStateManager.Instance.map_option = true;
 
                    break;

                // Hobby 2: active state 4 and history slot 1. Otherwise identical to the other
                // hobby cases.
                case 60005:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 0, false);
                    ChoiceHobbyManager.instance.ChoiceHobby(2);
                    PlayerSkillManager.instance.playerHobby = 2;
                    ClearDieManager.Instance.player_Hobby = 2;
                    PlayerSkillManager.instance.isActiveSkill = true;
                    parentsObject.playerActiveState = 4;
                    isGetSkill = true;
                    GameStateManager.Instance.entireMapSpeed.x = 0;
                    SoundManager.PlaySound("26_sfx_GetHobbyNew");
                    parentsObject.isJumpAble = false;
                    if (GameStateManager.Instance.historyHobby[1] == 0)
                    {
                        GameStateManager.Instance.historyHobby[1] = 1;
                        MainMenuManager.Instance.list_data[19] += 1;
                        if (MainMenuManager.Instance.list_data[19] >= 4 && MainMenuManager.Instance.list_state[19] == false)
                        {//만능 재주꾼
                            MainMenuManager.Instance.list_data[19] = MainMenuManager.Instance.list_data_end[19];
                            MainMenuManager.Instance.list_state[19] = true;
                            PopUpManager.Instance.PopUpCreate("만능 재주꾼");
                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_ALL_ROUNDER", 100.0, null);
                        }
                    }
                    GameStateManager.Instance.map_option = true;

                    break;

                //이제 학생때 동급생을 만나는 이벤트임, 학생때 1,4,5번으로 바뀜, 2,3은 빼고스킬이없을때,있을때
                case 60009:
                    // Meeting the bully classmate. It sets appearance 12 on the
                    // PlayerObjectManager found on this object or above it, adds friend IDs 4 and
                    // 5, and raises friendSkillLevel and friendCount by 2 each. It also costs 2
                    // fame. The isBullyWith flag it sets switches cases 60010 to 60015 into their
                    // bully branches for the rest of the run.
                    GetComponentInParent<PlayerObjectManager>().playerAppearance = 12;//투서반
                    PlayerSkillManager.instance.isFreindSkill = true;
                    PlayerStateManager.Instance.friendData.Add(4);
                    PlayerStateManager.Instance.friendData.Add(5);
                    PlayerSkillManager.instance.friendSkillLevel += 2;
                    PlayerStateManager.Instance.friendCount += 2;
                    PlayerStateManager.Instance.isBullyWith = true;
                    SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게
                    PlayerStateManager.Instance.fame -= 2;
                    SubObjectManager.ins.SetObject(1, true);
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                    break;

                // Walk-home classmate. 60014 and 60015 are identical. With the bully along, the
                // target takes state 6 and the player gains 100 money and loses 1 fame. Otherwise
                // the state follows the appearance (7 gives 1, up to 11 gives 5, so appearance
                // minus 6), and friendSkillLevel and friendCount each rise by 1. The effects,
                // happiness gain and sound at the end run on both paths.
                case 60014://하굣길동급생
                    GameStateManager.Instance.entireMapSpeed.x = 0;
                    PlayerInvisible();

                    if (PlayerStateManager.Instance.isBullyWith == true)
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 6, true);
                        UpdownEffect.ins.CreateEffect(1, 0, 10018);
                        PlayerStateManager.Instance.money += 100;
                        PlayerStateManager.Instance.fame -= 1f;
                    }
                    else
                    {
                        PlayerSkillManager.instance.friendSkillLevel += 1;
                        // An appearance outside 7 to 11 matches no inner case. The target's state
                        // is then left as it was, while friendSkillLevel and friendCount still
                        // rise.
                        switch (GetComponentInParent<PlayerObjectManager>().playerAppearance)
                        {
                            case 7:
                                InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                                break;

                            case 8:
                                InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                                break;

                            case 9:
                                InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 3, true);
                                break;

                            case 10:
                                InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 4, true);
                                break;

                            case 11:
                                InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 5, true);
                                break;
                        }

                        PlayerStateManager.Instance.friendCount += 1;
                    }
                    UpdownEffect.ins.CreateEffect(0, 0, 10011);
                    UpdownEffect.ins.HappyIncreament(0.08f);
                    SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게
                    break;

                // Same as 60014: bully branch with state 6 and 100 money, or a state chosen by
                // appearance plus the friend counters.
                case 60015://하굣길동급생
                    GameStateManager.Instance.entireMapSpeed.x = 0;
                    PlayerInvisible();

                    if (PlayerStateManager.Instance.isBullyWith == true)
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 6, true);
                        UpdownEffect.ins.CreateEffect(1, 0, 10018);
                        PlayerStateManager.Instance.money += 100;
                        PlayerStateManager.Instance.fame -= 1f;
                    }
                    else
                    {
                        PlayerSkillManager.instance.friendSkillLevel += 1;
                        switch (GetComponentInParent<PlayerObjectManager>().playerAppearance)
                        {
                            case 7:
                                InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                                break;

                            case 8:
                                InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                                break;

                            case 9:
                                InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 3, true);
                                break;

                            case 10:
                                InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 4, true);
                                break;

                            case 11:
                                InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 5, true);
                                break;
                        }

                        PlayerStateManager.Instance.friendCount += 1;
                    }
                    UpdownEffect.ins.CreateEffect(0, 0, 10011);
                    UpdownEffect.ins.HappyIncreament(0.08f);
                    SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게

                    break;

                // Classmate friendship. Cases 60010 to 60013 differ only in the friend ID they add
                // (0, 1, 2, 3) and in small ordering details in their bully branch. Without the
                // bully there is a roll. With the bully there is none, and the classmate always
                // refuses.
                case 60010:
                    if (PlayerStateManager.Instance.isBullyWith == false)
                    {//기본 50퍼 , 특성관심주기 , 특성매력적, 자녀에게 열의가있음 35퍼 ,40퍼, 15%
                        // The chance starts at 50. It gains 5 for buy_State_2[11], 5 for
                        // buy_State_2[12], and 15 once childTileBaby is at least 3. Example: only
                        // [12] bought and childTileBaby at 3 gives 50 + 5 + 15 = 70. Everything
                        // together gives 75. Many other friendship cases in this method repeat
                        // this same sum.
                        float triPer = 50f;
                        if (MainMenuManager.Instance.buy_State_2[11] == true)
                        {
                            triPer += 5f;
                        }
                        if (MainMenuManager.Instance.buy_State_2[12] == true)
                        {
                            triPer += 5f;
                        }
                        if (PlayerStateManager.Instance.childTileBaby >= 3)
                        {
                            triPer += 15f;
                        }
                        // The true branch adds the friend ID, enables the friend skill, shows
                        // effect 80004 at the classmate, gives 1 fame and raises both
                        // schoolFriendCount and oldSchoolFriendCount. Only the four classmate
                        // cases raise those two counters. The adult friendship cases further down
                        // do not.
                        if (GameStateManager.Instance.Percent_Calculation(triPer))
                        {
                            //친해짐
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);

                            // Friend ID 0 is appended on every success of this case, and nothing
                            // here checks whether it is already present.
                            PlayerStateManager.Instance.friendData.Add(0);
                            PlayerSkillManager.instance.isFreindSkill = true;
                            FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));

                            PlayerStateManager.Instance.fame += 1f;//친해질때만 ++

                            SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리

                            PlayerStateManager.Instance.schoolFriendCount += 1;
                            PlayerStateManager.Instance.oldSchoolFriendCount += 1;
                        }
                        else
                        {
                            //못친해짐
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                            FontEffectManager.instance.OccerEffect(collision.transform.position, 80005, new Vector2(0, 0));
                            SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                            // friend_reject_Ac35 counts every refusal from the friendship cases,
                            // bully-mode refusals included. The achievement fires on the first
                            // refusal that leaves the counter at 4 or more while list_state[35] is
                            // false. It then sets list_data[35] to its end value and latches, and
                            // unlike most other list achievements here it adds no jewelryCount.
                            // Example: refusals in 60010, 60020, 60010, 60034 unlock it on the
                            // fourth.
                            GameStateManager.Instance.friend_reject_Ac35 += 1;

                            if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                            {
                                MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                                MainMenuManager.Instance.list_state[35] = true;
                                PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                                Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                            }
                        }
                    }
                    else
                    {//왕따모드
                        // Bully mode has no roll. The target takes state 2, a bully icon is
                        // spawned at the target's child index 3 and parented to the target, and
                        // the player loses 1 fame and gains 50 money. A target with fewer than
                        // four children throws at GetChild(3) after the state change and sound but
                        // before the fame, money and counter updates.
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게
                        Instantiate(Bully_Item.Instance.bully_icon, collision.transform.GetChild(3).position, Quaternion.identity, collision.transform);
                        PlayerStateManager.Instance.fame -= 1;
                        PlayerStateManager.Instance.money += 50;

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);
                        }
                    }
                    break;

                // Same as 60010 except that it adds friend ID 1 on success.
                case 60011://////////////
                    if (PlayerStateManager.Instance.isBullyWith == false)
                    {//기본 50퍼 , 특성관심주기 , 특성매력적, 자녀에게 열의가있음 35퍼 ,40퍼, 15%
                        float triPer = 50f;
                        if (MainMenuManager.Instance.buy_State_2[11] == true)
                        {
                            triPer += 5f;
                        }
                        if (MainMenuManager.Instance.buy_State_2[12] == true)
                        {
                            triPer += 5f;
                        }
                        if (PlayerStateManager.Instance.childTileBaby >= 3)
                        {
                            triPer += 15f;
                        }
                        if (GameStateManager.Instance.Percent_Calculation(triPer))
                        {
                            //친해짐
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);

                            PlayerStateManager.Instance.friendData.Add(1);
                            PlayerSkillManager.instance.isFreindSkill = true;
                            FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));
                            PlayerStateManager.Instance.fame += 1f;//친해질때만 ++
                            SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리

                            PlayerStateManager.Instance.schoolFriendCount += 1;
                            PlayerStateManager.Instance.oldSchoolFriendCount += 1;
                        }
                        else
                        {
                            //못친해짐
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                            FontEffectManager.instance.OccerEffect(collision.transform.position, 80005, new Vector2(0, 0));
                            SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                            GameStateManager.Instance.friend_reject_Ac35 += 1;

                            if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                            {
                                MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                                MainMenuManager.Instance.list_state[35] = true;
                                PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                                Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                            }
                        }
                    }
                    else
                    {//왕따모드
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        // In this case and in 60012 and 60013, fame is lowered before the icon is
                        // spawned, the reverse of 60010. A GetChild(3) failure here therefore
                        // still costs the fame, but the 50 money and the rejection count are not
                        // applied.
                        PlayerStateManager.Instance.fame -= 1f;
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게
                        //돈을 얻는다.
                        Instantiate(Bully_Item.Instance.bully_icon, collision.transform.GetChild(3).position, Quaternion.identity, collision.transform);
                        PlayerStateManager.Instance.money += 50;

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                        }
                    }
                    break;

                // Same as 60010 except that it adds friend ID 2 on success.
                case 60012:
                    if (PlayerStateManager.Instance.isBullyWith == false)
                    {//기본 50퍼 , 특성관심주기 , 특성매력적, 자녀에게 열의가있음 35퍼 ,40퍼, 15%
                        float triPer = 50f;
                        if (MainMenuManager.Instance.buy_State_2[11] == true)
                        {
                            triPer += 5f;
                        }
                        if (MainMenuManager.Instance.buy_State_2[12] == true)
                        {
                            triPer += 5f;
                        }
                        if (PlayerStateManager.Instance.childTileBaby >= 3)
                        {
                            triPer += 15f;
                        }
                        if (GameStateManager.Instance.Percent_Calculation(triPer))
                        {//친해짐
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);

                            PlayerStateManager.Instance.friendData.Add(2);
                            PlayerSkillManager.instance.isFreindSkill = true;
                            FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));
                            PlayerStateManager.Instance.fame += 1f;//친해질때만 ++
                            SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리

                            PlayerStateManager.Instance.schoolFriendCount += 1;
                            PlayerStateManager.Instance.oldSchoolFriendCount += 1;
                        }
                        else
                        {//못친해짐
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                            FontEffectManager.instance.OccerEffect(collision.transform.position, 80005, new Vector2(0, 0));
                            SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                            GameStateManager.Instance.friend_reject_Ac35 += 1;

                            if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                            {
                                MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                                MainMenuManager.Instance.list_state[35] = true;
                                PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                                Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                            }
                        }
                    }
                    else
                    {//왕따모드
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        PlayerStateManager.Instance.fame -= 1f;
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게
                        //돈을 얻는다.
                        Instantiate(Bully_Item.Instance.bully_icon, collision.transform.GetChild(3).position, Quaternion.identity, collision.transform);
                        PlayerStateManager.Instance.money += 50;

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                        }
                    }
                    break;

                // Same as 60010 except that it adds friend ID 3 on success.
                case 60013:
                    if (PlayerStateManager.Instance.isBullyWith == false)
                    {//기본 50퍼 , 특성관심주기 , 특성매력적, 자녀에게 열의가있음 35퍼 ,40퍼, 15%
                        float triPer = 50f;
                        if (MainMenuManager.Instance.buy_State_2[11] == true)
                        {
                            triPer += 5f;
                        }
                        if (MainMenuManager.Instance.buy_State_2[12] == true)
                        {
                            triPer += 5f;
                        }
                        if (PlayerStateManager.Instance.childTileBaby >= 3)
                        {
                            triPer += 15f;
                        }
                        if (GameStateManager.Instance.Percent_Calculation(triPer))
                        {
                            //친해짐
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);

                            PlayerStateManager.Instance.friendData.Add(3);
                            PlayerSkillManager.instance.isFreindSkill = true;
                            FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));
                            PlayerStateManager.Instance.fame += 1f;//친해질때만 ++
                            SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리

                            PlayerStateManager.Instance.schoolFriendCount += 1;
                            PlayerStateManager.Instance.oldSchoolFriendCount += 1;
                        }
                        else
                        {
                            //못친해짐
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                            FontEffectManager.instance.OccerEffect(collision.transform.position, 80005, new Vector2(0, 0));
                            SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                            GameStateManager.Instance.friend_reject_Ac35 += 1;

                            if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                            {
                                MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                                MainMenuManager.Instance.list_state[35] = true;
                                PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                                Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                            }
                        }
                    }
                    else
                    {//왕따모드
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        PlayerStateManager.Instance.fame -= 1f;
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게
                        //돈을 얻는다.
                        Instantiate(Bully_Item.Instance.bully_icon, collision.transform.GetChild(3).position, Quaternion.identity, collision.transform);
                        PlayerStateManager.Instance.money += 50;

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                        }
                    }
                    break;

                // Calls SetBoksagiActive on the AdultTileManager found on the target or above it,
                // sets the target to state 2, then moves the target under the player object picked
                // from parentsObject.playerObjects by the current appearance. The case also sets
                // active state 18, disables jumping, raises clerk_Ac18, adds 0.16 happiness and 3
                // fame. clerk_Ac18 is raised here but only tested in 60086.
                case 60017:
                    collision.GetComponent<InteractionObject>().gameObject.GetComponentInParent<AdultTileManager>().SetBoksagiActive();
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                    // playerAppearance is used directly as an index into playerObjects, so it must
                    // be a valid index. Otherwise the case throws after the state change and
                    // before the active state and rewards.
                    collision.GetComponent<InteractionObject>().transform.SetParent(parentsObject.playerObjects[GetComponentInParent<PlayerObjectManager>().playerAppearance].transform);
                    collision.GetComponent<InteractionObject>().transform.localPosition = new Vector2(transform.localPosition.x + 90, transform.localPosition.y - 40);
                    parentsObject.playerActiveState = 18;
                    parentsObject.isJumpAble = false;
                    SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게
                    UpdownEffect.ins.CreateEffect(0, 0, 10011);
                    GameStateManager.Instance.clerk_Ac18 += 1;
                    UpdownEffect.ins.HappyIncreament(0.16f);
                    PlayerStateManager.Instance.fame += 3f;
                    break;

                // The whole case depends on isJumpAble being true when the collision happens.
                // Other cases clear that flag, so it can already be false here, and then nothing
                // in the case runs. The chance is 50, or 75 with buy_State_2[22]. Both outcomes
                // hide the player and stop the map, and they differ only in state 1 or 2.
                case 60019:
                    if (parentsObject.isJumpAble == true)//여기선 안개리턴사용 지우면안된다.
                    {
                        float triPer = 50f;
                        if (MainMenuManager.Instance.buy_State_2[22] == true)
                        {
                            triPer += 25f;
                        }
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        if (GameStateManager.Instance.Percent_Calculation(triPer))
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        }
                    }
                    break;

                // Adult friendship using the same 50 + 5 + 5 + 15 chance as the classmates, adding
                // friend ID 6. There is no bully branch, and the school friend counters are not
                // touched.
                case 60020:
                    int ranint = UnityEngine.Random.Range(0, 2);

                    float triPer2 = 50f;

                    if (MainMenuManager.Instance.buy_State_2[11] == true)
                    {
                        triPer2 += 5f;
                    }
                    if (MainMenuManager.Instance.buy_State_2[12] == true)
                    {
                        triPer2 += 5f;
                    }
                    if (PlayerStateManager.Instance.childTileBaby >= 3)
                    {
                        triPer2 += 15f;
                    }

                    if (GameStateManager.Instance.Percent_Calculation(triPer2))
                    {
                        //친해짐
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        PlayerSkillManager.instance.isFreindSkill = true;
                        PlayerStateManager.Instance.friendData.Add(6);
                        FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));
                        SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리
                        PlayerStateManager.Instance.fame += 1f;
                    }
                    else
                    {
                        //못친해짐
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        // The refusal effect 80008 is placed at this player's position, while the
                        // success effect 80004 appears at the target. The later adult friendship
                        // cases follow the same placement.
                        FontEffectManager.instance.OccerEffect(transform.position, 80008, new Vector2(0, 0));
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                        }
                    }

                    break;

                // Three outcomes from chained rolls. A first Percent_Calculation at 10 gives the
                // best result: state 2, 200 money, 0.24 happiness and 3 fame. Only if it fails
                // does a second, separate call at 60 choose the middle result (state 1, 100 money)
                // over the worst (state 3, a 0.01 happiness loss). isClerkBIgSuccess records 1, 2
                // or 3 in that same order.
                case 60021:
                    GameStateManager.Instance.entireMapSpeed.x = 0f;
                    PlayerInvisible();
                    if (GameStateManager.Instance.Percent_Calculation(10f))
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        FontEffectManager.instance.OccerEffect(transform.position, 80006, new Vector2(0.3f, 0.2f));
                        SoundManager.PlaySound("09_sfx_GoodEvent");
                        PlayerStateManager.Instance.isClerkBIgSuccess = 1;
                        PlayerStateManager.Instance.money += 200;
                        UpdownEffect.ins.HappyIncreament(0.24f);
                        PlayerStateManager.Instance.fame += 3f;
                        UpdownEffect.ins.OccurEffect(interId);
                    }
                    else if (GameStateManager.Instance.Percent_Calculation(60f))
                    {
                        // The 60 applies only to collisions that already failed the first roll,
                        // not to all collisions. The best outcome uses state 2 and the middle
                        // outcome state 1.
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        FontEffectManager.instance.OccerEffect(transform.position, 80007, new Vector2(0.3f, 0.2f));
                        PlayerStateManager.Instance.isClerkBIgSuccess = 2;
                        SoundManager.PlaySound("10_sfx_NormalEvent");
                        PlayerStateManager.Instance.money += 100;
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        UpdownEffect.ins.OccurEffect(interId);
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 3, true);
                        FontEffectManager.instance.OccerEffect(transform.position, 80008, new Vector2(0.3f, 0.2f));
                        PlayerStateManager.Instance.isClerkBIgSuccess = 3;
                        SoundManager.PlaySound("11_sfx_BadEvent");
                        UpdownEffect.ins.HappyDecreatment(0.01f);
                        UpdownEffect.ins.OccurEffect(interId);

                    }

                    break;

                // Sets the target to state 0 and calls SetSpriteHero on the HeroStorm found on the
                // target or above it, then shows effect 80025. There is no roll, reward or sound.
                case 60022:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 0, false);
                    collision.GetComponentInParent<HeroStorm>().SetSpriteHero();
                    FontEffectManager.instance.OccerEffect(transform.position, 80025, new Vector2(0.3f, 0.05f));
                    break;

                // Adult friendship like 60020, adding friend ID 7. Its rejections count toward the
                // same four-refusal achievement.
                case 60024:
                    float triPer3 = 50f;
                    if (MainMenuManager.Instance.buy_State_2[11] == true)
                    {
                        triPer3 += 5f;
                    }
                    if (MainMenuManager.Instance.buy_State_2[12] == true)
                    {
                        triPer3 += 5f;
                    }
                    if (PlayerStateManager.Instance.childTileBaby >= 3)
                    {
                        triPer3 += 15f;
                    }

                    if (GameStateManager.Instance.Percent_Calculation(triPer3))
                    {
                        //친해짐
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        PlayerSkillManager.instance.isFreindSkill = true;
                        PlayerStateManager.Instance.friendData.Add(7);
                        FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));
                        SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리
                        PlayerStateManager.Instance.fame += 1f;
                    }
                    else
                    {
                        //못친해짐
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        FontEffectManager.instance.OccerEffect(transform.position, 80008, new Vector2(0, 0));
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                        }
                    }

                    break;

                // Unlike most cases, this one first hides timeScaleTouch, sets isEvnetDoing and
                // forces Time.timeScale back to 1. The event therefore plays at normal speed
                // whatever the time scale was before, including after the rewind pause in 60001.
                // Case 60091 does the same with a fixed 50 chance.
                case 60026:
                    PlayerStateManager.Instance.timeScaleTouch.SetActive(false);
                    PlayerStateManager.Instance.isEvnetDoing = true;
                    Time.timeScale = 1;
                    float per36 = 50f;
                    if (MainMenuManager.Instance.buy_State_2[27] == true)
                    {
                        per36 += 25f;
                    }
                    // The chance is 50, or 75 with buy_State_2[27]. Both outcomes hide the player
                    // and stop the map. They differ only in state 1 or 2 and in the sound played.
                    if (GameStateManager.Instance.Percent_Calculation(per36))
                    {
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        SoundManager.PlaySound("49_sfx_DoctorSuccess");
                    }
                    else
                    {
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        SoundManager.PlaySound("50_sfx_DoctorFailure");
                    }
                    break;

                // Adult friendship like 60020, adding friend ID 8.
                case 60027:
                    float triPer25 = 50f;
                    if (MainMenuManager.Instance.buy_State_2[11] == true)
                    {
                        triPer25 += 5f;
                    }
                    if (MainMenuManager.Instance.buy_State_2[12] == true)
                    {
                        triPer25 += 5f;
                    }
                    if (PlayerStateManager.Instance.childTileBaby >= 3)
                    {
                        triPer25 += 15f;
                    }

                    if (GameStateManager.Instance.Percent_Calculation(triPer25))
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        PlayerSkillManager.instance.isFreindSkill = true;
                        PlayerStateManager.Instance.friendData.Add(8);
                        FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));
                        SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리
                        PlayerStateManager.Instance.fame += 1f;
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        FontEffectManager.instance.OccerEffect(transform.position, 80008, new Vector2(0, 0));
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                        }
                    }
                    break;

                // The chance is 50, or 75 with buy_State_2[31]. Both outcomes hide the player and
                // stop the map, and they differ only in state 1 or 2. 60033 (trait 17) and 60048
                // (trait 25) have the same shape.
                case 60028:
                    float triPer4 = 50f;
                    if (MainMenuManager.Instance.buy_State_2[31] == true)
                    {//운전의신을 좋아해, 소방수34번 35퍼
                        triPer4 += 25f;
                    }
                    // The sound plays before the roll, so it is heard on both outcomes. In 60037
                    // the sound is chosen inside each branch instead.
                    SoundManager.PlaySound("10_sfx_NormalEvent");

                    if (GameStateManager.Instance.Percent_Calculation(triPer4))
                    {
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                    }
                    else
                    {
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                    }

                    break;

                // Same as 60028, with buy_State_2[17] giving the extra 25.
                case 60033:
                    float triPer5 = 50f;
                    if (MainMenuManager.Instance.buy_State_2[17] == true)
                    {
                        triPer5 += 25f;
                    }
                    SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게

                    if (GameStateManager.Instance.Percent_Calculation(triPer5))
                    {
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                    }
                    else
                    {
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                    }
                    break;

                // Adult friendship like 60020, adding friend ID 9.
                case 60034:
                    float triPer6 = 50f;
                    if (MainMenuManager.Instance.buy_State_2[11] == true)
                    {
                        triPer6 += 5f;
                    }
                    if (MainMenuManager.Instance.buy_State_2[12] == true)
                    {
                        triPer6 += 5f;
                    }
                    if (PlayerStateManager.Instance.childTileBaby >= 3)
                    {
                        triPer6 += 15f;
                    }

                    if (GameStateManager.Instance.Percent_Calculation(triPer6))/*집주인과친해짐*/
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        PlayerSkillManager.instance.isFreindSkill = true;
                        PlayerStateManager.Instance.friendData.Add(9);
                        FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));
                        SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리
                        PlayerStateManager.Instance.fame += 1f;
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        FontEffectManager.instance.OccerEffect(transform.position, 80008, new Vector2(0, 0));
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                        }
                    }
                    break;

                // The chance is 50, or 75 with buy_State_2[18]. Each branch plays its own success
                // or failure sound before setting state 1 or 2.
                case 60037:
                    float triPer7 = 50f;
                    if (MainMenuManager.Instance.buy_State_2[18] == true)
                    {//운동선수를 좋아해, 소방수34번 35퍼
                        triPer7 += 25f;
                    }

                    if (GameStateManager.Instance.Percent_Calculation(triPer7))/*선수사무소에게*/
                    {
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        SoundManager.PlaySound("55_sfx_SoccerSuccess"); //운동성공시
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                    }
                    else
                    {
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        SoundManager.PlaySound("56_sfx_SoccerFailure");//운동실패시 음
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                    }

                    break;

                // Adult friendship like 60020, adding friend ID 10.
                case 60038:
                    float triPer8 = 50f;
                    if (MainMenuManager.Instance.buy_State_2[11] == true)
                    {
                        triPer8 += 5f;
                    }
                    if (MainMenuManager.Instance.buy_State_2[12] == true)
                    {
                        triPer8 += 5f;
                    }
                    if (PlayerStateManager.Instance.childTileBaby >= 3)
                    {
                        triPer8 += 15f;
                    }

                    if (GameStateManager.Instance.Percent_Calculation(triPer8))/*선수사무소에게*/
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        PlayerSkillManager.instance.isFreindSkill = true;
                        PlayerStateManager.Instance.friendData.Add(10);
                        FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));
                        SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리
                        PlayerStateManager.Instance.fame += 1f;
                    }
                    else
                    {/*선수사무소에게*/
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        FontEffectManager.instance.OccerEffect(transform.position, 80008, new Vector2(0, 0));
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                        }
                    }
                    break;

                // The chance starts at 100 instead of 50 and gets the same bonuses on top. The
                // value passed can therefore reach 125 (100 + 5 + 5 + 15). On success it adds
                // friend ID 11.
                case 60039:
                    float triPer9 = 100f;
                    if (MainMenuManager.Instance.buy_State_2[11] == true)
                    {
                        triPer9 += 5f;
                    }
                    if (MainMenuManager.Instance.buy_State_2[12] == true)
                    {
                        triPer9 += 5f;
                    }
                    if (PlayerStateManager.Instance.childTileBaby >= 3)
                    {
                        triPer9 += 15f;
                    }
                    if (GameStateManager.Instance.Percent_Calculation(triPer9))//100프로
                    {/*서점멘토리*/

                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        PlayerSkillManager.instance.isFreindSkill = true;
                        PlayerStateManager.Instance.friendData.Add(11);
                        FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));
                        SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리
                        PlayerStateManager.Instance.fame += 1f;
                    }
                    else
                    {/*서점멘토리*/
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        FontEffectManager.instance.OccerEffect(transform.position, 80008, new Vector2(0, 0));
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                        }
                    }
                    break;

                // Suspect choice. Each suspect carries a suspectorID, and the pick counts as right
                // when it equals PlayerStateManager.buminNumber. Both outcomes hide the player,
                // stop the map, call OccurEffect with the interaction ID, and record the result in
                // isPoliceSuccess: 1 for right, 2 for wrong.
                case 60041:
                    // suspectorID is read from the touched object itself, not from its children.
                    int suspectId = collision.GetComponent<InteractionObject>().suspectorID;

                    if (suspectId == PlayerStateManager.Instance.buminNumber)
                    {/*범인을찾았다면*/
                        // GetComponentsInChildren includes the collider's own InteractionObject
                        // and every one below it. The whole group is therefore set to state 1
                        // (state 2 on a wrong pick) and locked against further choices. This is
                        // done by writing the fields directly, not through
                        // InterActiveObjectStateChange. The array is fetched again for every bound
                        // check and every access inside the loop.
                        for (int i = 0; i < collision.GetComponentsInChildren<InteractionObject>().Length; i++)
                        {
                            collision.GetComponentsInChildren<InteractionObject>()[i].state = 1;
                            collision.GetComponentsInChildren<InteractionObject>()[i].isChoiceActive = false;
                        }

                        FontEffectManager.instance.OccerEffect(transform.position, 80019, new Vector2(0.3f, -0.2f));
                        // isInterActive is set only on the touched object, after the loop has
                        // updated the whole group.
                        collision.GetComponent<InteractionObject>().isInterActive = true;
                        PlayerStateManager.Instance.isPoliceSuccess = 1;
                        PlayerStateManager.Instance.money += 108;
                        PlayerStateManager.Instance.fame += 3f;
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        SoundManager.PlaySound("09_sfx_GoodEvent");
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        UpdownEffect.ins.OccurEffect(collision.GetComponent<InteractionObject>().interactionID);
                        // Only a right pick calls GetSuspect on the SuspectorIsGetcha found on the
                        // target or above it. A right pick also gives 108 money and 3 fame, while
                        // a wrong one costs 1 fame and 0.1 happiness.
                        collision.GetComponentInParent<SuspectorIsGetcha>().GetSuspect();
                    }
                    else
                    {
                        // A wrong pick shows effect 80014 before the group loop runs, the reverse
                        // of the right-pick order.
                        FontEffectManager.instance.OccerEffect(transform.position, 80014, new Vector2(0.3f, -0.2f));

                        for (int i = 0; i < collision.GetComponentsInChildren<InteractionObject>().Length; i++)
                        {
                            collision.GetComponentsInChildren<InteractionObject>()[i].state = 2;
                            collision.GetComponentsInChildren<InteractionObject>()[i].isChoiceActive = false;
                        }
                        collision.GetComponent<InteractionObject>().isInterActive = true;
                        PlayerStateManager.Instance.isPoliceSuccess = 2;
                        PlayerStateManager.Instance.fame -= 1f;
                        UpdownEffect.ins.HappyDecreatment(0.1f);
                        SoundManager.PlaySound("11_sfx_BadEvent");
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        UpdownEffect.ins.OccurEffect(collision.GetComponent<InteractionObject>().interactionID);
                    }
                    break;

                // Adult friendship like 60020, adding friend ID 12.
                case 60045:
                    float triPer10 = 50f;
                    if (MainMenuManager.Instance.buy_State_2[11] == true)
                    {
                        triPer10 += 5f;
                    }
                    if (MainMenuManager.Instance.buy_State_2[12] == true)
                    {
                        triPer10 += 5f;
                    }
                    if (PlayerStateManager.Instance.childTileBaby >= 3)
                    {
                        triPer10 += 15f;
                    }

                    if (GameStateManager.Instance.Percent_Calculation(triPer10))
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        PlayerSkillManager.instance.isFreindSkill = true;
                        PlayerStateManager.Instance.friendData.Add(12);
                        FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));
                        SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리
                        PlayerStateManager.Instance.fame += 1f;
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        FontEffectManager.instance.OccerEffect(transform.position, 80008, new Vector2(0, 0));
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                        }
                    }
                    break;

                // Adult friendship like 60020, adding friend ID 14.
                case 60136:
                    float triPer11 = 50f;
                    if (MainMenuManager.Instance.buy_State_2[11] == true)
                    {
                        triPer11 += 5f;
                    }
                    if (MainMenuManager.Instance.buy_State_2[12] == true)
                    {
                        triPer11 += 5f;
                    }
                    if (PlayerStateManager.Instance.childTileBaby >= 3)
                    {
                        triPer11 += 15f;
                    }

                    if (GameStateManager.Instance.Percent_Calculation(triPer11))
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        PlayerSkillManager.instance.isFreindSkill = true;
                        PlayerStateManager.Instance.friendData.Add(14);
                        FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));
                        SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리
                        PlayerStateManager.Instance.fame += 1f;
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        FontEffectManager.instance.OccerEffect(transform.position, 80008, new Vector2(0, 0));
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                        }
                    }
                    break;

                // Same as 60028, with buy_State_2[25] giving the extra 25.
                case 60048:
                    float triPer12 = 50f;
                    if (MainMenuManager.Instance.buy_State_2[25] == true)
                    {
                        triPer12 += 25f;
                    }
                    SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게

                    if (GameStateManager.Instance.Percent_Calculation(triPer12))
                    {
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                    }
                    else
                    {
                        PlayerInvisible();
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                    }
                    break;

                // Adult friendship like 60020, adding friend ID 13.
                case 60049:
                    float triPer13 = 50f;

                    if (MainMenuManager.Instance.buy_State_2[11] == true)
                    {
                        triPer13 += 5f;
                    }
                    if (MainMenuManager.Instance.buy_State_2[12] == true)
                    {
                        triPer13 += 5f;
                    }

                    if (PlayerStateManager.Instance.childTileBaby >= 3)
                    {
                        triPer13 += 15f;
                    }

                    if (GameStateManager.Instance.Percent_Calculation(triPer13))/*학교선생님이랑*/
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        PlayerSkillManager.instance.isFreindSkill = true;
                        PlayerStateManager.Instance.friendData.Add(13);
                        FontEffectManager.instance.OccerEffect(collision.transform.position, 80004, new Vector2(0, 0));
                        SoundManager.PlaySound("09_sfx_GoodEvent");//보상주는소리
                        PlayerStateManager.Instance.fame += 1f;
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        FontEffectManager.instance.OccerEffect(transform.position, 80008, new Vector2(0, 0));
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게

                        GameStateManager.Instance.friend_reject_Ac35 += 1;

                        if (!MainMenuManager.Instance.list_state[35] && GameStateManager.Instance.friend_reject_Ac35 >= 4)
                        {
                            MainMenuManager.Instance.list_data[35] = MainMenuManager.Instance.list_data_end[35];
                            MainMenuManager.Instance.list_state[35] = true;
                            PopUpManager.Instance.PopUpCreate("나는 친구가 적다");

                            Social.ReportProgress("ACHIEVEMENT_ID_FEW_FRIENDS", 100.0, null);

                        }
                    }
                    break;

                // Busking. The case calls Percent_Calculation with 100. Both branches stop the
                // map, hide the player and call SetTribute(1) on the AdultTileManager found on the
                // target or above it. Success gives 4 fame and 0.08 happiness and sets
                // isMusicanSuccess to 1. Failure costs 3 fame and 0.1 happiness and sets it to 2.
                case 60051://버스커버스킹 운다.
                    if (GameStateManager.Instance.Percent_Calculation(100f))//기본우주치트,깡패
                    {//기본체념+ 욕심 확률=100퍼센트
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                        collision.gameObject.GetComponentInParent<AdultTileManager>().SetTribute(1);
                        SoundManager.PlaySound("40_sfx_MusicianSuccess");
                        PlayerStateManager.Instance.fame += 4f;
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        FontEffectManager.instance.OccerEffect(transform.position, 80018, new Vector2(0.3f, -0.2f));
                        UpdownEffect.ins.CreateEffect(0, 0, 10011);
                        UpdownEffect.ins.CreateEffect(1, 0, 10018);
                        PlayerStateManager.Instance.isMusicanSuccess = 1;

                        // The cash bonus is paid only while money_kind_check[5] is still 0.
                        // moneyIncreasement becomes 35 with buy_State_2[29] or 32 without, and
                        // five times that (175 or 160) is added. The counter is shared with 60092,
                        // so after this first bonus a later 60092 success takes its larger payout
                        // branch.
                        if (PlayerStateManager.Instance.money_kind_check[5] == 0)
                        {
                            PlayerStateManager.Instance.money_kind_check[5] += 1;
                            if (MainMenuManager.Instance.buy_State_2[29] == true)
                            {
                                PlayerStateManager.Instance.moneyIncreasement = 35;
                            }
                            else
                            {
                                PlayerStateManager.Instance.moneyIncreasement = 32;
                            }
                            PlayerStateManager.Instance.money += (PlayerStateManager.Instance.moneyIncreasement * 5);
                        }
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                        collision.gameObject.GetComponentInParent<AdultTileManager>().SetTribute(1);
                        FontEffectManager.instance.OccerEffect(transform.position, 80014, new Vector2(0.3f, -0.2f));
                        UpdownEffect.ins.CreateEffect(0, 1, 10012);
                        PlayerStateManager.Instance.isMusicanSuccess = 2;
                        PlayerStateManager.Instance.fame -= 3f;
                        UpdownEffect.ins.HappyDecreatment(0.1f);
                        SoundManager.PlaySound("41_sfx_MusicianFailure");
                    }

                    break;

                case 60053://어른꽃사고싶당 
                    // Nothing at all happens unless money is at least the 300 it costs. The object,
                    // sound and effects are left as they are.
                    if (PlayerStateManager.Instance.money >= 300)
                    {
                        // isJumpAble is turned back on here, while most other cases clear it. The
                        // case sets active state 11 and flowerType 2, hides the flower through
                        // FlowerManager, and lets FlowerCarObjectManager run CheckPrice after the
                        // purchase.
                        parentsObject.isJumpAble = true;
                        collision.gameObject.GetComponent<FlowerManager>().SetFlowerObjectFalse();
                        parentsObject.playerActiveState = 11;
                        // Costs in this method go through UpdownEffect.MoneyDecreatment, while
                        // gains are added to PlayerStateManager.money directly. The 300 subtracted
                        // here matches the threshold tested just above.
                        UpdownEffect.ins.MoneyDecreatment(300);
                        UpdownEffect.ins.OccurEffect(60053);
                        collision.gameObject.GetComponentInParent<FlowerCarObjectManager>().CheckPrice();
                        PlayerStateManager.Instance.flowerType = 2;
                        FontEffectManager.instance.OccerEffect(transform.position, 80020, new Vector2(0.2f, -0.2f));
                        SoundManager.PlaySound("14_sfx_Cash");
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        PlayerStateManager.Instance.isPetalsState = 1;

                        // The florist counter needs the two flower purchases in order. Here
                        // historyFlower[0] goes from 0 to 1 and list_data[22] gains 1. Case 60054
                        // counts only when historyFlower[0] is already 1, and then sets it to 2.
                        // Example: adult flower then young flower adds 1 and 1, so a count
                        // starting at 0 reaches 2 and unlocks. A young flower bought first counts
                        // nothing.
                        if (GameStateManager.Instance.historyFlower[0] == 0)
                        {
                            MainMenuManager.Instance.list_data[22] += 1;
                            if (MainMenuManager.Instance.list_data[22] >= 2 && MainMenuManager.Instance.list_state[22] == false)
                            {//플로리스트
                                MainMenuManager.Instance.list_data[22] = MainMenuManager.Instance.list_data_end[22];
                                MainMenuManager.Instance.list_state[22] = true;
                                PopUpManager.Instance.PopUpCreate("플로리스트");
                                MainMenuManager.Instance.jewelryCount += 1;
                                Social.ReportProgress("ACHIEVEMENT_ID_FLORIST", 100.0, null);
                            }
                            GameStateManager.Instance.historyFlower[0] = 1;
                        }
                    }
                    break;

                case 60054://청년꽃사고싶당
                    // Nothing happens unless money is at least the 10 it costs.
                    if (PlayerStateManager.Instance.money >= 10)
                    {
                        // Same as 60053 with these differences: it costs 10, and it uses active
                        // state 10, flowerType 1, a 0.04 happiness gain, and effect ID 20023
                        // instead of the interaction ID.
                        parentsObject.isJumpAble = true;
                        collision.gameObject.GetComponent<FlowerManager>().SetFlowerObjectFalse();
                        parentsObject.playerActiveState = 10;
                        UpdownEffect.ins.MoneyDecreatment(10);
                        UpdownEffect.ins.OccurEffect(20023);
                        collision.gameObject.GetComponentInParent<FlowerCarObjectManager>().CheckPrice();
                        PlayerStateManager.Instance.flowerType = 1;
                        PlayerStateManager.Instance.isPetalsState = 1;
                        UpdownEffect.ins.HappyIncreament(0.04f);
                        FontEffectManager.instance.OccerEffect(transform.position, 80020, new Vector2(0.2f, -0.2f));
                        SoundManager.PlaySound("14_sfx_Cash");
                        // This counts only when historyFlower[0] is exactly 1, which only 60053
                        // sets. Setting it to 2 afterwards means neither flower case counts again.
                        if (GameStateManager.Instance.historyFlower[0] == 1)
                        {
                            MainMenuManager.Instance.list_data[22] += 1;
                            if (MainMenuManager.Instance.list_data[22] >= 2 && MainMenuManager.Instance.list_state[22] == false)
                            {//플로리스트

                                MainMenuManager.Instance.list_data[22] = MainMenuManager.Instance.list_data_end[22];
                                MainMenuManager.Instance.list_state[22] = true;
                                PopUpManager.Instance.PopUpCreate("플로리스트");
                                MainMenuManager.Instance.jewelryCount += 1;
                                Social.ReportProgress("ACHIEVEMENT_ID_FLORIST", 100.0, null);

                            }
                            GameStateManager.Instance.historyFlower[0] = 2;
                        }
                    }
                    break;

                // Car purchase. 60055 to 60058 share one shape: set state 1, store carType, let
                // the FlowerCarObjectManager found on the target or above it run BuyCar with that
                // type and the interaction ID, then subtract the price. Here type 4 costs 1200.
                // Type 3 (60056) costs 600, and types 1 and 2 (60057, 60058) cost 400 each.
                case 60055://사고싶다.
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                    PlayerStateManager.Instance.carType = 4;
                    collision.GetComponentInParent<FlowerCarObjectManager>().BuyCar(PlayerStateManager.Instance.carType, interId);
                    UpdownEffect.ins.HappyIncreament(0.16f);
                    UpdownEffect.ins.OccurEffect(interId);
                    SoundManager.PlaySound("14_sfx_Cash");
                    UpdownEffect.ins.MoneyDecreatment(1200);
                    FontEffectManager.instance.OccerEffect(transform.position, 80020, new Vector2(0.2f, -0.2f));
                    // Only types 4 and 3 set carSpeed, to 1.0 and 0.7. Types 1 and 2 leave
                    // whatever speed an earlier purchase set.
                    GameStateManager.Instance.carSpeed = 1.0f;

                    // Each car has its own historyCar slot: 3 for type 4, 2 for type 3, 1 for type
                    // 1 and 0 for type 2. list_data[20] therefore counts distinct cars, and the
                    // collector achievement needs all four. Buying the same car again still costs
                    // money but adds nothing to the count.
                    if (GameStateManager.Instance.historyCar[3] == 0)
                    {
                        MainMenuManager.Instance.list_data[20] += 1;
                        if (MainMenuManager.Instance.list_data[20] >= 4 && MainMenuManager.Instance.list_state[20] == false)
                        {//자동차수집가
                            MainMenuManager.Instance.list_data[20] = MainMenuManager.Instance.list_data_end[20];
                            MainMenuManager.Instance.list_state[20] = true;
                            PopUpManager.Instance.PopUpCreate("자동차 수집가");
                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_CAR_COLLECTOR", 100.0, null);

                        }
                        GameStateManager.Instance.historyCar[3] = 1;
                    }

                    break;

                case 60056:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                    PlayerStateManager.Instance.carType = 3;
                    collision.GetComponentInParent<FlowerCarObjectManager>().BuyCar(PlayerStateManager.Instance.carType, interId);
                    SoundManager.PlaySound("14_sfx_Cash");
                    UpdownEffect.ins.MoneyDecreatment(600);
                    UpdownEffect.ins.HappyIncreament(0.12f);
                    UpdownEffect.ins.OccurEffect(interId);
                    FontEffectManager.instance.OccerEffect(transform.position, 80020, new Vector2(0.2f, -0.2f));
                    GameStateManager.Instance.carSpeed = 0.7f;

                    if (GameStateManager.Instance.historyCar[2] == 0)
                    {
                        MainMenuManager.Instance.list_data[20] += 1;
                        if (MainMenuManager.Instance.list_data[20] >= 4 && MainMenuManager.Instance.list_state[20] == false)
                        {//자동차수집가
                            MainMenuManager.Instance.list_data[20] = MainMenuManager.Instance.list_data_end[20];
                            MainMenuManager.Instance.list_state[20] = true;
                            PopUpManager.Instance.PopUpCreate("자동차 수집가");
                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_CAR_COLLECTOR", 100.0, null);

                        }
                        GameStateManager.Instance.historyCar[2] = 1;
                    }

                    break;

                case 60057:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                    // Type 1, price 400, history slot 1. carSpeed is left unchanged.
                    PlayerStateManager.Instance.carType = 1;
                    collision.GetComponentInParent<FlowerCarObjectManager>().BuyCar(PlayerStateManager.Instance.carType, interId);
                    UpdownEffect.ins.MoneyDecreatment(400);
                    SoundManager.PlaySound("14_sfx_Cash");
                    UpdownEffect.ins.OccurEffect(interId);
                    FontEffectManager.instance.OccerEffect(transform.position, 80020, new Vector2(0.2f, -0.2f));
                    UpdownEffect.ins.HappyIncreament(0.04f);

                    if (GameStateManager.Instance.historyCar[1] == 0)
                    {
                        MainMenuManager.Instance.list_data[20] += 1;
                        if (MainMenuManager.Instance.list_data[20] >= 4 && MainMenuManager.Instance.list_state[20] == false)
                        {//자동차수집가
                            MainMenuManager.Instance.list_data[20] = MainMenuManager.Instance.list_data_end[20];
                            MainMenuManager.Instance.list_state[20] = true;
                            PopUpManager.Instance.PopUpCreate("자동차 수집가");
                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_CAR_COLLECTOR", 100.0, null);
                        }
                        GameStateManager.Instance.historyCar[1] = 1;
                    }

                    break;

                case 60058:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                    PlayerStateManager.Instance.carType = 2;
                    collision.GetComponentInParent<FlowerCarObjectManager>().BuyCar(PlayerStateManager.Instance.carType, interId);
                    UpdownEffect.ins.MoneyDecreatment(400);
                    SoundManager.PlaySound("14_sfx_Cash");
                    UpdownEffect.ins.OccurEffect(interId);
                    FontEffectManager.instance.OccerEffect(transform.position, 80020, new Vector2(0.2f, -0.2f));
                    UpdownEffect.ins.HappyIncreament(0.04f);

                    if (GameStateManager.Instance.historyCar[0] == 0)
                    {
                        MainMenuManager.Instance.list_data[20] += 1;
                        if (MainMenuManager.Instance.list_data[20] >= 4 && MainMenuManager.Instance.list_state[20] == false)
                        {//자동차수집가
                            MainMenuManager.Instance.list_data[20] = MainMenuManager.Instance.list_data_end[20];
                            MainMenuManager.Instance.list_state[20] = true;
                            PopUpManager.Instance.PopUpCreate("자동차 수집가");
                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_CAR_COLLECTOR", 100.0, null);

                        }
                        GameStateManager.Instance.historyCar[0] = 1;
                    }

                    break;

                // Proposal. Cases 60066 to 60073 each call MarrigeWoman with the target object and
                // a number from 1 to 8 (the interaction ID minus 60065). They do so only while
                // isProposeFail is false, so after a failed proposal these tiles do nothing inside
                // the switch.
                case 60066://여기선 어른도 엔딩 1-8까지 다른 엔딩으로 가야함
                    if (PlayerStateManager.Instance.isProposeFail == false)
                    {
                        MarrigeWoman(collision.gameObject, 1);
                    }
                    break;

                case 60067://1이랑 4, 2,5,6,7.8 이렇게 같음
                    if (PlayerStateManager.Instance.isProposeFail == false)
                    {
                        MarrigeWoman(collision.gameObject, 2);
                    }
                    break;

                case 60068://3
                    if (PlayerStateManager.Instance.isProposeFail == false)
                    {
                        MarrigeWoman(collision.gameObject, 3);
                    }
                    break;

                case 60069://1이랑같음
                    if (PlayerStateManager.Instance.isProposeFail == false)
                    {
                        MarrigeWoman(collision.gameObject, 4);
                    }
                    break;

                case 60070://2
                    if (PlayerStateManager.Instance.isProposeFail == false)
                    {
                        MarrigeWoman(collision.gameObject, 5);
                    }
                    break;

                case 60071:
                    if (PlayerStateManager.Instance.isProposeFail == false)
                    {
                        MarrigeWoman(collision.gameObject, 6);
                    }
                    break;

                case 60072:
                    if (PlayerStateManager.Instance.isProposeFail == false)
                    {
                        MarrigeWoman(collision.gameObject, 7);
                    }
                    break;

                case 60073:
                    if (PlayerStateManager.Instance.isProposeFail == false)
                    {
                        MarrigeWoman(collision.gameObject, 8);
                    }
                    break;

                // Plain state change to 1, with no reward or sound.
                case 60082:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                    break;

                // Floor change. Inside the switch it only sets the first UI2DSprite on this player
                // or below it to depth 1 and sets isSecondFloor. Its other handling comes after
                // the switch, where the collider's offset is moved instead of its size being
                // changed.
                case 60080:
                    GetComponentInChildren<UI2DSprite>().depth = 1;
                    PlayerStateManager.Instance.isSecondFloor = true;
                    break;

                // playerWeakFat values 2, 3 and 5 choose state 2, and any other value chooses
                // state 1. Everything after that runs the same: the map stops, the player is
                // hidden, 3 fame and 0.16 happiness are gained, and clerk_Ac18 is raised.
                case 60086:
                    PlayerStateManager.Instance.isMiddleClerkMoolTong = true;
                    if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3 || PlayerObjectManager.ins.playerWeakFat == 5)
                    {/*기본 35%,몸쳐진 덩치큰 45%*/
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                    }
                    GameStateManager.Instance.entireMapSpeed.x = 0f;
                    PlayerInvisible();
                    SoundManager.PlaySound("10_sfx_NormalEvent");
                    PlayerStateManager.Instance.fame += 3f;
                    UpdownEffect.ins.HappyIncreament(0.16f);
                    FontEffectManager.instance.OccerEffect(transform.position, 80022, new Vector2(0.2f, -0.2f));
                    UpdownEffect.ins.CreateEffect(0, 0, 10011);
                    GameStateManager.Instance.clerk_Ac18 += 1;

                    // clerk_Ac18 was raised just above, so the >= 1 test holds whenever the
                    // counter was not negative. The unlock therefore comes down to list_state[18]
                    // still being false, which makes it the first run of this case.
                    if (GameStateManager.Instance.clerk_Ac18 >= 1 && !MainMenuManager.Instance.list_state[18])
                    {
                        MainMenuManager.Instance.list_data[18] = MainMenuManager.Instance.list_data_end[18];
                        MainMenuManager.Instance.list_state[18] = true;
                        PopUpManager.Instance.PopUpCreate("압도적인 감사");
                        MainMenuManager.Instance.jewelryCount += 1;
                        Social.ReportProgress("ACHIEVEMENT_ID_OVERWHELMING_THANKS", 100.0, null);

                    }

                    // SetOthersInteractiveObjectFalse runs last, on the
                    // TileInteractiveObjectController found on the target or above it. If that
                    // lookup fails, everything above has already been applied.
                    collision.GetComponentInParent<TileInteractiveObjectController>().SetOthersInteractiveObjectFalse();

                    break;

                // The case calls Percent_Calculation with 100. On the true path, playerWeakFat 2,
                // 3 or 5 picks state 3 instead of 1; on the false path it picks 4 instead of 2.
                // Cases 60090 and 60092 to 60095 use the same four-state split by body type but
                // test only 2 and 3, so body type 5 gets the plain states there.
                case 60087:
                    if (GameStateManager.Instance.Percent_Calculation(100f))//기본우주치트,깡패
                    {//기본체념+ 욕심 확률=100퍼센트
                        if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3 || PlayerObjectManager.ins.playerWeakFat == 5)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 3, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        }
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                    }
                    else
                    {
                        if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3 || PlayerObjectManager.ins.playerWeakFat == 5)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 4, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        }
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                    }

                    collision.GetComponentInParent<TileInteractiveObjectController>().SetOthersInteractiveObjectFalse();

                    break;

                case 60088:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                    UpdownEffect.ins.CreateEffect(0, 0, 10011);
                    PlayerStateManager.Instance.fame += 1f;
                    SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게
                    break;

                case 60089:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                    UpdownEffect.ins.CreateEffect(0, 0, 10011);
                    PlayerStateManager.Instance.fame += 1f;
                    SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게
                    break;

                // Roll at 50. Body types 2 and 3 use states 3 and 4 instead of 1 and 2. Both
                // outcomes stop the map and hide the player, with no reward.
                case 60090:
                    if (GameStateManager.Instance.Percent_Calculation(50f))
                    {
                        if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 3, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        }
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                    }
                    else
                    {
                        if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 4, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        }
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                    }
                    break;

                // Same as 60026, with a fixed 50 chance and no trait bonus. Time.timeScale is
                // reset to 1 before isEvnetDoing is set; 60026 does those two steps in the reverse
                // order.
                case 60091:
                    PlayerStateManager.Instance.timeScaleTouch.SetActive(false);
                    Time.timeScale = 1;
                    PlayerStateManager.Instance.isEvnetDoing = true;
                    if (GameStateManager.Instance.Percent_Calculation(50f))
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                        SoundManager.PlaySound("49_sfx_DoctorSuccess");
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                        SoundManager.PlaySound("50_sfx_DoctorFailure");
                    }
                    break;

                // Musician case with the body-type states of 60087, tested on types 3 and 2. It
                // calls Percent_Calculation with 100. The payout depends on money_kind_check[5],
                // which 60051 also raises.
                case 60092:
                    if (GameStateManager.Instance.Percent_Calculation(100f))//기본우주치트,깡패
                    {//기본체념+ 욕심 확률=100퍼센트
                        if (PlayerObjectManager.ins.playerWeakFat == 3 || PlayerObjectManager.ins.playerWeakFat == 2)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 3, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        }
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                        collision.gameObject.GetComponentInParent<AdultTileManager>().SetTribute(1);
                        SoundManager.PlaySound("40_sfx_MusicianSuccess");
                        PlayerStateManager.Instance.fame += 4f;
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        FontEffectManager.instance.OccerEffect(transform.position, 80018, new Vector2(0.3f, -0.2f));
                        UpdownEffect.ins.CreateEffect(0, 0, 10011);
                        UpdownEffect.ins.CreateEffect(1, 0, 10018);
                        PlayerStateManager.Instance.isMusicanSuccess = 1;
                        // First bonus, while the shared counter is still 0: moneyIncreasement is
                        // 36 with buy_State_2[29] or 32 without, so 180 or 160 money is added.
                        // 60051 uses 35 with the same trait.
                        if (PlayerStateManager.Instance.money_kind_check[5] == 0)
                        {
                            PlayerStateManager.Instance.money_kind_check[5] += 1;
                            if (MainMenuManager.Instance.buy_State_2[29] == true)
                            {
                                PlayerStateManager.Instance.moneyIncreasement = 36;
                            }
                            else
                            {
                                PlayerStateManager.Instance.moneyIncreasement = 32;
                            }
                            PlayerStateManager.Instance.money += (PlayerStateManager.Instance.moneyIncreasement * 5);
                        }
                        else if (PlayerStateManager.Instance.money_kind_check[5] >= 1)
                        {
                            // Every later success, with the counter at 1 or more:
                            // moneyIncreasement is 264 or 240, so 1320 or 1200 money is added each
                            // time. The counter keeps rising by 1 on every success.
                            PlayerStateManager.Instance.money_kind_check[5] += 1;
                            if (MainMenuManager.Instance.buy_State_2[29] == true)
                            {
                                PlayerStateManager.Instance.moneyIncreasement = 264;
                            }
                            else
                            {
                                PlayerStateManager.Instance.moneyIncreasement = 240;
                            }
                            PlayerStateManager.Instance.money += (PlayerStateManager.Instance.moneyIncreasement * 5);

                            // list_state[12] latches this achievement. Only the first large payout
                            // grants the popup and the jewel; later payouts only add money.
                            if (!MainMenuManager.Instance.list_state[12])
                            {
                                MainMenuManager.Instance.list_data[12] = MainMenuManager.Instance.list_data_end[12];
                                MainMenuManager.Instance.list_state[12] = true;
                                PopUpManager.Instance.PopUpCreate("국민가수");
                                MainMenuManager.Instance.jewelryCount += 1;
                                Social.ReportProgress("ACHIEVEMENT_ID_NATIONAL_SINGER", 100.0, null);
                            }
                        }
                    }
                    else
                    {
                        if (PlayerObjectManager.ins.playerWeakFat == 3 || PlayerObjectManager.ins.playerWeakFat == 2)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 4, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        }
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                        collision.gameObject.GetComponentInParent<AdultTileManager>().SetTribute(1);
                        FontEffectManager.instance.OccerEffect(transform.position, 80014, new Vector2(0.3f, -0.2f));
                        UpdownEffect.ins.CreateEffect(0, 1, 10012);
                        PlayerStateManager.Instance.isMusicanSuccess = 2;
                        PlayerStateManager.Instance.fame -= 3f;
                        UpdownEffect.ins.HappyDecreatment(0.01f);
                        SoundManager.PlaySound("41_sfx_MusicianFailure");
                    }
                    break;

                // Roll at 50. Body types 2 and 3 use states 3 and 4. Success gives 3 fame and 0.08
                // happiness, and failure costs 1 fame and 0.1 happiness.
                case 60093:
                    if (GameStateManager.Instance.Percent_Calculation(50f))
                    {
                        if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 3, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        }
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                        PlayerStateManager.Instance.fame += 3f;
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        UpdownEffect.ins.CreateEffect(0, 0, 10011);
                        UpdownEffect.ins.CreateEffect(1, 0, 10018);
                        FontEffectManager.instance.OccerEffect(transform.position, 80022, new Vector2(0.3f, -0.2f));
                        SoundManager.PlaySound("09_sfx_GoodEvent");
                        // This bonus pays only when money_kind_check[7] is exactly 1 on arrival,
                        // and nothing in this method raises it from 0. Raising it to 2 makes the
                        // next success skip the bonus. The amount is 77 or 70 (buy_State_2[26])
                        // times 3, which is 231 or 210. It is added both to money and to
                        // ClearDieManager.money_accumulate.
                        if (PlayerStateManager.Instance.money_kind_check[7] == 1)
                        {
                            PlayerStateManager.Instance.money_kind_check[7] += 1;
                            if (MainMenuManager.Instance.buy_State_2[26] == true)
                            {
                                PlayerStateManager.Instance.moneyIncreasement = 77;
                            }
                            else
                            {
                                PlayerStateManager.Instance.moneyIncreasement = 70;
                            }
                            PlayerStateManager.Instance.money += (PlayerStateManager.Instance.moneyIncreasement * 3);
                            ClearDieManager.Instance.money_accumulate += PlayerStateManager.Instance.moneyIncreasement * 3;
                            if (!MainMenuManager.Instance.list_state[16])
                            {
                                MainMenuManager.Instance.list_data[16] = MainMenuManager.Instance.list_data_end[16];
                                MainMenuManager.Instance.list_state[16] = true;
                                PopUpManager.Instance.PopUpCreate("피스메이커");
                                MainMenuManager.Instance.jewelryCount += 1;
                                Social.ReportProgress("ACHIEVEMENT_ID_PEACEMAKER", 100.0, null);
                            }
                        }
                    }
                    else
                    {
                        if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 4, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        }
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                        PlayerStateManager.Instance.fame -= 1f;
                        UpdownEffect.ins.HappyDecreatment(0.1f);
                        UpdownEffect.ins.CreateEffect(0, 1, 10012);
                        FontEffectManager.instance.OccerEffect(transform.position, 80014, new Vector2(0.3f, -0.2f));
                        SoundManager.PlaySound("11_sfx_BadEvent");
                    }
                    break;

                // Roll at 50 with the body-type states. Each branch plays its own success or
                // failure sound, and neither pays a reward.
                case 60094:
                    if (GameStateManager.Instance.Percent_Calculation(50f))//운동선수의 영혼,영약826
                    {
                        if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 3, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        }
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        SoundManager.PlaySound("55_sfx_SoccerSuccess"); //운동성공시
                        PlayerInvisible();
                    }
                    else
                    {
                        if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 4, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        }
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        SoundManager.PlaySound("56_sfx_SoccerFailure"); //운동실패시 음
                        PlayerInvisible();
                    }
                    break;

                // Same as 60094 but without any sound.
                case 60095:
                    if (GameStateManager.Instance.Percent_Calculation(50f))//운동선수의 영혼,영약826
                    {
                        if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 3, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        }
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                    }
                    else
                    {
                        if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 4, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        }
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                    }

                    break;

                // Plain roll at 50 choosing state 1 or 2. The map stops and the player is hidden
                // on both outcomes.
                case 60097:
                    if (GameStateManager.Instance.Percent_Calculation(50f))
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        GameStateManager.Instance.entireMapSpeed.x = 0f;
                        PlayerInvisible();
                    }
                    break;

                //부동산 투기.
                case 60100:
                    // House purchase. This case calls PurchaseHouse(0) on the RealEstateManager
                    // found on the target or above it, sets oldHouseType 1 and costs 1000. 60101
                    // buys index 1, sets type 2 and costs 2000. Each house has its own
                    // historyHouse slot (1 here, 0 in 60101), so list_data[21] counts distinct
                    // houses and reaches 2 only after both are bought.
                    collision.GetComponentInParent<RealEstateManager>().PurchaseHouse(0);
                    PlayerStateManager.Instance.oldHouseType = 1;
                    SoundManager.PlaySound("14_sfx_Cash"); 
                    UpdownEffect.ins.HappyIncreament(0.16f);
                    UpdownEffect.ins.CreateEffect(0, 1, 10019);
                    UpdownEffect.ins.MoneyDecreatment(1000);
                    if (GameStateManager.Instance.historyHouse[1] == 0)
                    {
                        MainMenuManager.Instance.list_data[21] += 1;
                        if (MainMenuManager.Instance.list_data[21] >= 2 && MainMenuManager.Instance.list_state[21] == false)
                        {//투기꾼
                            MainMenuManager.Instance.list_data[21] = MainMenuManager.Instance.list_data_end[21];
                            MainMenuManager.Instance.list_state[21] = true;
                            PopUpManager.Instance.PopUpCreate("투기꾼");
                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_SPECULATOR", 100.0, null);

                        }
                        GameStateManager.Instance.historyHouse[1] = 1;
                    }

                    break;

                // Second house: index 1, type 2, price 2000, history slot 0. The achievement check
                // matches 60100.
                case 60101:
                    collision.GetComponentInParent<RealEstateManager>().PurchaseHouse(1);
                    PlayerStateManager.Instance.oldHouseType = 2;
                    SoundManager.PlaySound("14_sfx_Cash");
                    UpdownEffect.ins.CreateEffect(0, 1, 10019);
                    UpdownEffect.ins.MoneyDecreatment(2000);
                    UpdownEffect.ins.HappyIncreament(0.16f);
                    if (GameStateManager.Instance.historyHouse[0] == 0)
                    {
                        MainMenuManager.Instance.list_data[21] += 1;
                        if (MainMenuManager.Instance.list_data[21] >= 2 && MainMenuManager.Instance.list_state[21] == false)
                        {//투기꾼
                            MainMenuManager.Instance.list_data[21] = MainMenuManager.Instance.list_data_end[21];
                            MainMenuManager.Instance.list_state[21] = true;
                            PopUpManager.Instance.PopUpCreate("투기꾼");

                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_SPECULATOR", 100.0, null);

                        }
                        GameStateManager.Instance.historyHouse[0] = 1;
                    }

                    break;

                // Apart from the usual state change, map stop, 0.08 happiness and 50 money, this
                // case also records its own ID on a second stack.
                case 60114:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                    GameStateManager.Instance.entireMapSpeed.x = 0f;


                    PlayerInvisible();
                    SoundManager.PlaySound("10_sfx_NormalEvent"); //나쁜소리나게
                    UpdownEffect.ins.HappyIncreament(0.08f);
                    PlayerStateManager.Instance.money += 50;
                    // EventStack is separate from the snapshot stack that SaveData filled at the
                    // start of this call. This ID is pushed on every hit, with no duplicate check
                    // like the one SaveData has.
                    RewindManager.Ins.EventStack.Push(60114);

                    break;

                // Love effects. 60115 to 60117 start two HearEffectManager effects at offsets
                // (-0.15, -0.1) and (-0.4, -0.1), with indices 1 and 0, given the target's
                // transform. They then clear isChoiceActive on the target. No state change is
                // made, so the target keeps its current state.
                case 60115:
                    HearEffectManager.ins.OccerEffectLove(new Vector2(-0.15f, -0.1f), collision.transform, 1);
                    HearEffectManager.ins.OccerEffectLove(new Vector2(-0.4f, -0.1f), collision.transform, 0);
                    collision.GetComponent<InteractionObject>().isChoiceActive = false;
                    break;

                case 60116:
                    HearEffectManager.ins.OccerEffectLove(new Vector2(-0.15f, -0.1f), collision.transform, 1);
                    HearEffectManager.ins.OccerEffectLove(new Vector2(-0.4f, -0.1f), collision.transform, 0);
                    collision.GetComponent<InteractionObject>().isChoiceActive = false;
                    break;

                case 60117:
                    HearEffectManager.ins.OccerEffectLove(new Vector2(-0.15f, -0.1f), collision.transform, 1);
                    HearEffectManager.ins.OccerEffectLove(new Vector2(-0.4f, -0.1f), collision.transform, 0);
                    // Only 60117 also sets percentBaby, to 80, overwriting any earlier value.
                    PlayerStateManager.Instance.percentBaby = 80f;
                    collision.GetComponent<InteractionObject>().isChoiceActive = false;
                    break;

                // triPer21 is 70 with buy_State_2[30] and 50 otherwise, so its starting 50 is
                // always replaced. Once housewife_Ac15 is above 6 the roll is skipped and the good
                // outcome is certain. Every good outcome raises the counter, so successes make
                // later ones certain. Example: at 6, a success takes it to 7, and the next visit
                // succeeds without a roll.
                case 60120://노년
                    float triPer21 = 50f;

                    if (MainMenuManager.Instance.buy_State_2[30] == true)
                    {
                        triPer21 = 70f;
                    }
                    else
                    {
                        triPer21 = 50f;
                    }

                    // The else after this block, together with the roll's if, forms one else-if
                    // chain across the blank lines. The roll runs only while the counter is 6 or
                    // less.
                    if (GameStateManager.Instance.housewife_Ac15 > 6)/*집에서 아내와함께*/
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        GameStateManager.Instance.housewife_Ac15 += 1;
                        FontEffectManager.instance.OccerEffect(transform.position, 80009, new Vector2(0.3f, -0.1f));
                        UpdownEffect.ins.CreateEffect(0, 0, 10011);
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        SoundManager.PlaySound("19_sfx_Baby"); //행복소리나게

                    }
                    else                    

                    if (GameStateManager.Instance.Percent_Calculation(triPer21))//기본영약 34번 70%확률로변함
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                        GameStateManager.Instance.housewife_Ac15 += 1;
                        FontEffectManager.instance.OccerEffect(transform.position, 80009, new Vector2(0.3f, -0.1f));
                        UpdownEffect.ins.CreateEffect(0, 0, 10011);
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        SoundManager.PlaySound("19_sfx_Baby"); //행복소리나게
                    }
                    else
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        UpdownEffect.ins.CreateEffect(0, 1, 10012);
                        FontEffectManager.instance.OccerEffect(transform.position, 80024, new Vector2(0.3f, 0.2f));
                        UpdownEffect.ins.HappyDecreatment(0.08f);
                        SoundManager.PlaySound("11_sfx_BadEvent"); //나쁜소리나게
                    }
                    // isChoiceActive is cleared on every path, so the target offers no further
                    // choice whatever the outcome.
                    collision.GetComponent<InteractionObject>().isChoiceActive = false;
                    break;



                // Uses the same counter as 60120 with a threshold above 7, where state 1 is
                // certain. Below it, a successful roll gives state 2 for body types 2 and 3 and
                // state 1 otherwise, and a failure gives 4 or 3. The map stop and PlayerInvisible
                // come before the branch, so they apply on every path.
                case 60121://노년 주방에서 둘이서 행복을
                    float triPer22 = 50f;

                    if (MainMenuManager.Instance.buy_State_2[30] == true)
                    {
                        triPer22 = 70f;
                    }
                    else
                    {
                        triPer22 = 50f;
                    }

                    GameStateManager.Instance.entireMapSpeed.x = 0f;
                    PlayerInvisible();

                    // In this branch the counter is at least 8 before the raise and at least 9
                    // after it. The >= 2 test that follows therefore depends only on
                    // list_state[15].
                    if (GameStateManager.Instance.housewife_Ac15 > 7)/*집에서 아내와함께*사망확정(요리허용함) 단, 아내가 살아있는것같은 형태*/
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        GameStateManager.Instance.housewife_Ac15 += 1;
                        FontEffectManager.instance.OccerEffect(transform.position, 80016, new Vector2(0.3f, 0.2f));
                        UpdownEffect.ins.CreateEffect(0, 0, 10011);
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        SoundManager.PlaySound("09_sfx_GoodEvent"); //행복소리나게


                        // housewife_Ac15 was raised just above, and the cooking achievement needs
                        // it at 2 or more. Example: a player arriving here with the counter at 1
                        // unlocks on this success (1 becomes 2). Arriving at 0 gives 1, and
                        // nothing is unlocked yet.
                        if (GameStateManager.Instance.housewife_Ac15 >= 2 && !MainMenuManager.Instance.list_state[15])
                        {//쿠킹파파
                            MainMenuManager.Instance.list_data[15] = MainMenuManager.Instance.list_data_end[15];
                            MainMenuManager.Instance.list_state[15] = true;
                            PopUpManager.Instance.PopUpCreate("쿠킹파파");
                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_COOKING_PAPA", 100.0, null);
                        }

                    }
                    else
                    if (GameStateManager.Instance.Percent_Calculation(triPer22))/*집에서 아내와함께*사망확정(요리허용함) 단, 아내가 살아있는것같은 형태*/
                    {
                        // Below the threshold, a successful roll still picks the state by body
                        // type (2 for types 2 and 3, otherwise 1). The counter is raised on both,
                        // so either success moves toward the certain branch.
                        if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, true);
                        }
                        GameStateManager.Instance.housewife_Ac15 += 1;
                        FontEffectManager.instance.OccerEffect(transform.position, 80016, new Vector2(0.3f, 0.2f));
                        UpdownEffect.ins.CreateEffect(0, 0, 10011);
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        SoundManager.PlaySound("09_sfx_GoodEvent"); //행복소리나게

                        if (GameStateManager.Instance.housewife_Ac15 >= 2 && !MainMenuManager.Instance.list_state[15])
                        {//쿠킹파파
                            MainMenuManager.Instance.list_data[15] = MainMenuManager.Instance.list_data_end[15];
                            MainMenuManager.Instance.list_state[15] = true;
                            PopUpManager.Instance.PopUpCreate("쿠킹파파");
                            MainMenuManager.Instance.jewelryCount += 1;
                            Social.ReportProgress("ACHIEVEMENT_ID_COOKING_PAPA", 100.0, null);
                        }
                    }
                    else
                    {
                        if (PlayerObjectManager.ins.playerWeakFat == 2 || PlayerObjectManager.ins.playerWeakFat == 3)
                        {/*기본 35%,몸쳐진 덩치큰 45%*/
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 4, true);
                        }
                        else
                        {
                            InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 3, true);
                        }
                        FontEffectManager.instance.OccerEffect(transform.position, 80010, new Vector2(0.3f, 0.2f));
                        UpdownEffect.ins.CreateEffect(0, 1, 10012);
                        UpdownEffect.ins.HappyDecreatment(0.08f);
                        SoundManager.PlaySound("11_sfx_BadEvent"); //행복소리나게
                    }
                    collision.GetComponent<InteractionObject>().isChoiceActive = false;
                    break;

                // Payout table keyed by girlFriendType 1 to 8, each with a base amount and a
                // larger one once housewife_Ac15 is above 4. Example: type 2 with the counter at 5
                // gives 880, and at 4 gives 800. Any other type adds no money, but the state
                // change, happiness, effects and sound above still run.
                case 60122:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                    UpdownEffect.ins.HappyIncreament(0.04f);
                    UpdownEffect.ins.CreateEffect(0, 0, 10011);
                    UpdownEffect.ins.CreateEffect(1, 0, 10018);
                    SoundManager.PlaySound("14_sfx_Cash");
                    if (PlayerStateManager.Instance.girlFriendType == 1)//둘다없을때는 보석으로한다.
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 4)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 550;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 500;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 2)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 4)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 880;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 800;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 3)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 4)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 300;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 250;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 4)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 4)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 500;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 450;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 5)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 4)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 440;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 400;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 6)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 4)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 330;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 300;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 7)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 4)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 550;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 500;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 8)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 4)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 770;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 600;
                        }
                    }
                    break;

                // Same structure as 60122 with a threshold above 7 and larger amounts. Type 6 goes
                // from 900 to 1800 and type 8 from 800 to 1600. Types 1 and 4 give 600 or 700.
                case 60123:
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                    UpdownEffect.ins.HappyIncreament(0.04f);
                    UpdownEffect.ins.CreateEffect(0, 0, 10011);
                    UpdownEffect.ins.CreateEffect(1, 0, 10018);
                    SoundManager.PlaySound("14_sfx_Cash");
                    if (PlayerStateManager.Instance.girlFriendType == 1)//둘다없을때는 보석으로한다.
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 7)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 700;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 600;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 2)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 7)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 1600;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 1500;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 3)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 7)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 400;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 300;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 4)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 7)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 700;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 600;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 5)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 7)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 550;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 500;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 6)
                    {//혼인상태 최강
                        if (GameStateManager.Instance.housewife_Ac15 > 7)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 1800;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 900;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 7)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 7)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 880;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 800;
                        }
                    }
                    else if (PlayerStateManager.Instance.girlFriendType == 8)
                    {
                        if (GameStateManager.Instance.housewife_Ac15 > 7)/*스킬이있어 더욱 이득을봄*/
                        {
                            PlayerStateManager.Instance.money += 1600;
                        }
                        else
                        {
                            PlayerStateManager.Instance.money += 800;
                        }
                    }

                    break;

                // The order matters here. playerActiveState becomes 5 before the coroutine starts,
                // and case 60127 skips its whole body while the state is 5. WheelchairEnd receives
                // the collider and runs on this MonoBehaviour, so it stops if this GameObject is
                // deactivated or destroyed. The case also disables an object through
                // OldTileForGameManager, costs 100 money and 0.16 happiness, and adds to playerHp.
                case 60125://욕을한다.
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                    parentsObject.playerActiveState = 5;/*부축대기*/

                    StartCoroutine(WheelchairEnd(collision));

                    parentsObject.isWheelchairEnd = true;
                    parentsObject.isJumpAble = false;
                    collision.GetComponentInParent<OldTileForGameManager>().SettingPoorObjectEnable(false);
                    UpdownEffect.ins.HappyDecreatment(0.16f);
                    UpdownEffect.ins.MoneyDecreatment(100);

                    // playerHp is raised directly by 0.36 rather than through UpdownEffect, so
                    // none of the effects that the UpdownEffect calls above produce are shown for
                    // it.
                    PlayerStateManager.Instance.playerHp += 0.36f;
                    break;


                // The body is skipped entirely while playerActiveState is 5, the value that 60125
                // sets (hobby case 60007 also sets 5). Otherwise it sets state 2, raises
                // happiness, spends 150 and gains 2 fame.
                case 60127:
                    if (parentsObject.playerActiveState != 5)
                    {
                        InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 2, false);
                        UpdownEffect.ins.HappyIncreament(0.08f);
                        UpdownEffect.ins.MoneyDecreatment(150);

                        PlayerStateManager.Instance.fame += 2f;
                    }
                    break;

                // Simple state change to 1 with 1 fame and no effect or sound.
                case 60124://나도한다.
                    InterActiveObjectStateChange(collision.GetComponent<InteractionObject>(), 1, false);
                    PlayerStateManager.Instance.fame += 1f;
                    break;
            }

            // This runs for every ID, including IDs with no case, once the switch completes
            // without throwing. It marks the target as one that a rewind may act on.
            collision.GetComponent<InteractionObject>().isRewindObject = true; //레윈드를 실시할수있는상태
            // For every ID except 60080, the target collider is resized to this player's own
            // BoxCollider2D width plus 100 and a height of 530. Example: a player collider 120
            // wide gives the target 220 by 530. The target's offset is untouched. A player without
            // a BoxCollider2D throws here.
            if (collision.GetComponent<InteractionObject>().interactionID != 60080)/*층간이벤트아니면*/
            {
                collision.GetComponent<BoxCollider2D>().size = new Vector2(GetComponent<BoxCollider2D>().size.x + 100, 530);
            }
            else
            {/*층간이벤트*/
                // For 60080 only the offset is moved, to (-78, -94), and the size stays as it was.
                collision.GetComponent<BoxCollider2D>().offset = new Vector2(-78, -94);
            }
        }
        catch (Exception e)
        {
            // Debug.LogException writes the exception with its stack trace to Unity's console. The
            // method then returns normally, so the caller cannot tell that the case stopped
            // partway.
            Debug.LogException(e);
        }

    }



}
