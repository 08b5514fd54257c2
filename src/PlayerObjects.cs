/*
 * Drives one player object's animation and its reactions to trigger colliders while the map
 * scrolls past. Each frame, Update shows the animation that matches the parent
 * PlayerObjectManager's playerActiveState, finishes skill animations and reads debug keys that
 * change the shared map speed. The trigger handlers route by collider tag, by whether an
 * InteractionObject is present, and by GameObject name. They change state on the parent manager
 * and on singletons such as GameStateManager and PlayerStateManager. Many branches check
 * GameStateManager.Instance.IsRewind and take a different path while rewinding. The rewind helpers
 * copy a RewindStateStruct back onto a target and stop the map.
 */
using UnityEngine;

public partial class PlayerObjects : MonoBehaviour
{


    /// <summary>
    /// Indexed directly by playerActiveState, so every state value the parent manager can hold must
    /// be a valid index here; UpdateCloth keeps exactly one entry active.
    /// </summary>
    public UI2DSpriteAnimation[] stateAnimations;
    /// <summary>
    /// Set once in Start; NewCheckPlay, GetSkill, UpdateCloth and the rewind helpers all read
    /// through it, so they throw if no PlayerObjectManager exists on an ancestor.
    /// </summary>
    private PlayerObjectManager parentsObject;
    public bool isPlayerObjectActive = false;
    /// <summary>
    /// Last state index applied by UpdateCloth; the swap of animations happens only when the
    /// manager's value differs from this.
    /// </summary>
    int state = 0;
    public GameObject coinEffect;
    public GameObject UI_ROOT;
    public bool isGetSkill;
    public bool isTriggerEnter;
    /// <summary>
    /// Receives the map's x speed just before the S key zeroes it.
    /// </summary>
    private float tmpMapSpeed;
    /// <summary>
    /// Interaction id of the last InteractionObject whose trigger was entered.
    /// </summary>
    private int tmpInteractiveId;


    SkillState skillState;

    /// <summary>
    /// A value of 2 changes Start to the one-shot path below and stops Update from calling
    /// UpdateCloth.
    /// </summary>
    public int firstCheck;

    public UI2DSprite adultFireSpr;
    public UI2DSprite adultFireSprJump;




    void Start()
    {
        parentsObject = GetComponentInParent<PlayerObjectManager>();
        skillState = GetComponentInChildren<SkillState>();

        // With firstCheck 2 the rewind and trigger helpers run once on newly constructed objects,
        // and then this GameObject is destroyed, so InitSetting is never reached on that path.
        if (firstCheck == 2)
        {
            InteractionObject interaction = new InteractionObject();
            RewindStateStruct rewindState = new RewindStateStruct();
            JustRewindAction(interaction, rewindState);
            RewindInterAction(interaction, rewindState);
            Collider2D trigger = new Collider2D();
            EventTriggerChoiceCheck(trigger);
            EventTriggerCheck(interaction, trigger);
            Destroy(gameObject);
        }
        else
        {
            InitSetting();
        }
    }

    void InitSetting()
    {
        // Hides every animation and then shows entry 0; an empty array makes the index-0 access
        // throw.
        for (int i = 0; i < stateAnimations.Length; i++)
        {
            stateAnimations[i].gameObject.SetActive(false);
        }
        stateAnimations[0].gameObject.SetActive(true);
    }


    /// <summary>
    /// Bound to the A key in Update; it sets playerHappy to 1 and both studentTile counters to 10.
    /// </summary>
    void ADHTEST()
    {
        PlayerStateManager.Instance.playerHappy = 1f;
        PlayerStateManager.Instance.studentTileBook = 10;
        PlayerStateManager.Instance.studentTileSoccer = 10;
    }

    void Update()
    {
        // firstCheck 2 objects keep whatever animation is active and skip state-driven swaps.
        if (firstCheck != 2)
        {
            UpdateCloth();
        }
        GetSkill();
        // A left click applies the job only while job selection is open and gameState equals
        // IndexManager.게임_진행.
        if (GameStateManager.Instance.start_job_sellect && GameStateManager.Instance.gameState == IndexManager.게임_진행 && Input.GetMouseButtonDown(0))
            ApplySelectedJob();
        if (Input.GetKeyDown(KeyCode.S))
        {
            // The current x speed is saved before it is zeroed, so that value is kept in
            // tmpMapSpeed.
            tmpMapSpeed = GameStateManager.Instance.entireMapSpeed.x;
            GameStateManager.Instance.entireMapSpeed.x = 0;
        }
        if (Input.GetKeyDown(KeyCode.A))
        {
            ADHTEST();
        }
        if (Input.GetKeyDown(KeyCode.D))
        {
            // D sets ten times the base scroll speed, and F puts it back to exactly mapSpeedX_1,
            // not to any saved value.
            GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_1 * 10;
        }
        if (Input.GetKeyDown(KeyCode.F))
        {
            GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_1;
        }
    }

    /// <summary>
    /// Climbs from the collider to its TileManager and then down to that tile's CoinPatternManager;
    /// a collider outside a tile, or a tile without one, throws here.
    /// </summary>
    public void CheckItemCourutine(bool value, Collider2D target)
    {
        TileManager tile = target.gameObject.GetComponentInParent<TileManager>();
        CoinPatternManager coinPattern = tile.GetComponentInChildren<CoinPatternManager>();
        coinPattern.isCoinStop = value;
    }

    public void StartItemCoututine(Collider2D target)
    {
        TileManager tile = target.gameObject.GetComponentInParent<TileManager>();
        CoinPatternManager coinPattern = tile.GetComponentInChildren<CoinPatternManager>();
        // The isCoinCreated check stops a second creation coroutine when the StartItem trigger is
        // entered again.
        if (coinPattern.isCoinCreated == false)
        {
            coinPattern.StartCreatingItmeCourutine();
        }
    }


    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Tag handling runs first; NewCheckPlay still runs afterward for every collider, tagged or
        // not.
        if (collision.tag != "Untagged")
        {
            if (collision.tag == "StartItem")
            {
                StartItemCoututine(collision);
            }
            else if (collision.tag == "OverItem")
            {
                CheckItemCourutine(true, collision);
            }
        }

        if (collision.gameObject)
        {
            if (collision.GetComponent<InteractionObject>() != null)
            {
                InteractionObject interaction = collision.GetComponent<InteractionObject>();
                tmpInteractiveId = interaction.interactionID;
                // The choice prompt sprite appears only when moving forward; during a rewind the
                // interaction is still checked, but no prompt is shown.
                if (interaction.isChoiceActive && !GameStateManager.Instance.IsRewind)
                    ChoiceButtonManager.instance.ChangeSprite(true);
                EventTriggerCheck(interaction, collision);
            }
            NewCheckPlay(collision.name, collision.gameObject);
        }
    }

    /// <summary>
    /// Reacts to specific collider names; any name not listed here does nothing.
    /// </summary>
    void NewCheckPlay(string value, GameObject obj)
    {

        if (value == "FIRECAR")
        {
            // During a rewind this reverses the forward branch: the horse flag is cleared and the
            // state goes back to 1, while moving forward sets state 18.
            if (GameStateManager.Instance.IsRewind)
            {
                parentsObject.isHorse = false;
                parentsObject.playerActiveState = 1;
            }
            else
            {
                parentsObject.isHorse = true;
                parentsObject.playerActiveState = 18;
            }
        }
        else if (value == "60139_fireStair")
        {
            // Acts only in rewind. It puts the player back at sprite depth 1, leaves the second
            // floor, sets rewind speed with no vertical motion and snaps the map's y back to 0.
            if (GameStateManager.Instance.IsRewind)
            {
                GetComponentInChildren<UI2DSprite>().depth = 1;
                PlayerStateManager.Instance.isSecondFloor = false;
                GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_Rewind;
                GameStateManager.Instance.entireMapSpeed.y = 0;
                var pos_x = MapObject.instance.transform.localPosition.x;
                MapObject.instance.transform.localPosition = new Vector2(pos_x, 0);
            }
        }
        else if (value == "EMERCAR")
        {
            if (GameStateManager.Instance.IsRewind)
            {

            }
            else
            {
                parentsObject.playerActiveState = 1;
                parentsObject.isJumpAble = true;
            }


        }
        else if (value == "ADULTEMERCAR")
        {
            parentsObject.playerActiveState = 1;
            parentsObject.isHorse = false;
        }
        else if (value == "MIDDLEFIRECAR")
        {
            if (GameStateManager.Instance.IsRewind)
            {
                parentsObject.isHorseMiddle = false;
                parentsObject.playerActiveState = 1;
            }
            else
            {
                // The FatItemCheck threshold chooses the riding state: 7 or more gives state 10,
                // and 6 gives state 8.
                if (PlayerStateManager.Instance.FatItemCheck >= 7)
                {
                    parentsObject.isHorseMiddle = true;
                    parentsObject.playerActiveState = 10;
                }
                else
                {
                    parentsObject.isHorseMiddle = true;
                    parentsObject.playerActiveState = 8;
                }
            }
        }
        else if (value == "MIDDLETILE")
        {
            if (!GameStateManager.Instance.IsRewind)
            {
                // The first purchased flag in the order 42, 34, 35, 36, 37, 39, 41, 33 maps to 1
                // through 8, and 0 means none is bought. For example, with 34 and 41 both bought,
                // 34 is checked first, so Tileended is 2.
                int Tileended = 0;
                if(MainMenuManager.Instance.buy_State_2[42])
                {
                    Tileended = 1;
                }else if (MainMenuManager.Instance.buy_State_2[34])
                {
                    Tileended = 2;
                }
                else if (MainMenuManager.Instance.buy_State_2[35] )
                {
                    Tileended = 3;
                }
                else if (MainMenuManager.Instance.buy_State_2[36] )
                {
                    Tileended = 4;
                }
                else if (MainMenuManager.Instance.buy_State_2[37] )
                {
                    Tileended = 5;
                }
                else if (MainMenuManager.Instance.buy_State_2[39] )
                {
                    Tileended = 6;
                }
                else if (MainMenuManager.Instance.buy_State_2[41] )
                {
                    Tileended = 7;
                }else if (MainMenuManager.Instance.buy_State_2[33] )
                {
                    Tileended = 8;
                }

                // isFireworkSecond picks which middle-tile variant is built from the same
                // Tileended value.
                if (parentsObject.isFireworkSecond)
                    NewMapPatternManager.Instance.CreateMiddleNoneFire_1(Tileended);
                else
                    NewMapPatternManager.Instance.CreateMiddleNoneFire(Tileended);
            }
        }
        else if (value == "ENTERFIRE" || value == "FIRE")
        {

        }
        else if (value == "FINALFIRE")
        {
            TopPlayer.instance.SetOnFire(false);
        }
        else if (value == "FIRESECONDEND")
        {
            if (GameStateManager.Instance.IsRewind)
            {
                // Rewinding here scrolls backward and upward at (-mapSpeedX_1, 1) and puts the
                // stair sprite at depth 15; obj must carry an ObjectReturn with a stairObj.
                GameStateManager.Instance.entireMapSpeed = new Vector2(-1 * GameStateManager.mapSpeedX_1, 1);
                obj.GetComponent<ObjectReturn>().stairObj.GetComponentInChildren<UI2DSprite>().depth = 15;
            }
            else
            {
                // Moving forward has an effect only on the second floor: it marks the floor done,
                // scrolls horizontally only and shifts the map's y to -260.
                if (PlayerStateManager.Instance.isSecondFloor)
                {
                    PlayerStateManager.Instance.isSecondFloorDone = true;
                    GameStateManager.Instance.entireMapSpeed = new Vector2(GameStateManager.mapSpeedX_1, 0);
                    var pos_x = MapObject.instance.transform.localPosition.x;
                    MapObject.instance.transform.localPosition = new Vector2(pos_x, -260);
                }
            }
        }
        else if (value == "FIRSTFIRE")
        {

            // The three fire names all share the damage path in DecreaseFire.
            DecreaseFire(obj);
        }
        else if (value == "SECONDFIRE")
        {

            DecreaseFire(obj);
        }
        else if (value == "THIRDFIRE")
        {

            DecreaseFire(obj);
        }
        else if (value == "DIEFIRE")
        {
            // Fatal only when moving forward and only while this fire's FireTurnOffCheck reports
            // it is not turned off; obj must have that component.
            if (!GameStateManager.Instance.IsRewind && !obj.GetComponent<FireTurnOffCheck>().GetTurnOffCheck())
            {

                parentsObject.playerActiveState = 20;
                SoundManager.PlaySound("Firepass");
                Die_Manager.Instance.Dying("청년_순직");
                MainButtonManager.Instance.fireArchievementData[1]++;

                // The equality test gives the reward once, on the hit that takes counter 1 from 4
                // to 5. Later deaths push it past 5 and never match again.
                if (MainButtonManager.Instance.fireArchievementData[1] == 5)
                {
                    PopUpManager.Instance.PopUpCreate("희생");
                    MainMenuManager.Instance.Jewelry += 10;

                    // The achievement is reported with progress 100, which marks it complete.
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, null);
                }
            }
        }
    }

    void DecreaseFire(GameObject obj)
    {
        // Each hit on a fire that is still burning removes 0.08 hp. Three hits starting at 1.0
        // leave 0.76.
        if (!GameStateManager.Instance.IsRewind && !obj.GetComponent<FireTurnOffCheck>().GetTurnOffCheck())
        {
            SoundManager.PlaySound("Smallfirehit");
            PlayerStateManager.Instance.playerHp -= 0.08f;
            UpdownEffect.ins.CreateEffect(0, 1, 10010);
            HeatFire();
        }
    }

    // Hurt feedback of a fire hit: the fire-fighting run and jump sprites flash red for 0.2 s (nothing on
    // player objects without them).
    void HeatFire()
    {
        if (adultFireSpr == null || adultFireSprJump == null) return;
        adultFireSpr.color = adultFireSprJump.color = Color.red;
        Invoke("CoolFire", 0.2f);
    }

    /// <summary>
    /// Called by name through Invoke in HeatFire, so renaming it stops the sprites from turning
    /// white again.
    /// </summary>
    void CoolFire() { adultFireSpr.color = adultFireSprJump.color = Color.white; }



    private void OnTriggerStay2D(Collider2D collision)
    {
        // Runs on each physics step while the player overlaps a forward-moving interaction whose
        // choice is active.
        if (!GameStateManager.Instance.IsRewind && collision.GetComponent<InteractionObject>() != null && collision.GetComponent<InteractionObject>().isChoiceActive)
        {
            isTriggerEnter = true;
            // A click counts only when the parent allows choices; either way the flag is cleared
            // on the next line, so a click that is not used on this step is dropped.
            if ((ChoiceButtonManager.instance.isChoiceButtonCliked) &&
                parentsObject.isChoiceAble)
            {
                EventTriggerChoiceCheck(collision);
                ChoiceButtonManager.instance.isChoiceButtonCliked = false;
            }
            ChoiceButtonManager.instance.isChoiceButtonCliked = false;
            // GetKey, not GetKeyDown, so holding key 1 repeats the choice check on every step
            // while it stays held.
            if (Input.GetKey(KeyCode.Alpha1) && parentsObject.isChoiceAble)
            {
                EventTriggerChoiceCheck(collision);
            }
        }


    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        // Cleared on leaving any collider, not only interaction colliders.
        isTriggerEnter = false;
        if (collision.GetComponent<InteractionObject>() != null)
        {
            int id = collision.GetComponent<InteractionObject>().interactionID;
            ChoiceButtonManager.instance.ChangeSprite(false);
            ChoiceButtonManager.instance.isChoiceButtonCliked = false;
            // Each case is keyed to one interaction id; ids not listed only reset the choice
            // button.
            switch (id)
            {
                case 60084:
                    if (!GameStateManager.Instance.IsRewind)
                    {
                        parentsObject.playerAppearance = 21;
                        // Moves the box collider's x offset to -190 and keeps its y, so the
                        // trigger sits somewhere else the next time it is met.
                        collision.GetComponent<BoxCollider2D>().offset = new Vector2(-190, collision.GetComponent<BoxCollider2D>().offset.y);
                    }
                    break;
                case 60085:
                    break;
                case 60086:
                    if (!PlayerStateManager.Instance.isMiddleClerkMoolTong)
                    {
                        collision.GetComponent<InteractionObject>().state = 3;
                    }
                    break;
                case 60017:
                    // Advances the interaction from state 0 to 1 and turns off its choice, but
                    // only when the player could jump and the object had not moved on already.
                    if (parentsObject.isJumpAble)
                    {
                        if (collision.GetComponent<InteractionObject>().state == 0)
                        {
                            collision.GetComponent<InteractionObject>().state = 1;
                            collision.GetComponent<InteractionObject>().isChoiceActive = false;
                        }
                    }
                    break;
                case 60080:
                    if (PlayerStateManager.Instance.isSecondFloor)
                    {
                        PlayerStateManager.Instance.isSecondFloorGoing = true;
                    }
                    break;
                case 60139:
                    if (PlayerStateManager.Instance.isSecondFloor)
                    {
                        PlayerStateManager.Instance.isSecondFloorGoing = true;
                    }
                    break;

            }
        }

    }

    void ChangePlayerPosition()
    {
    }


    /// <summary>
    /// Polled every frame from Update; it does something only while isGetSkill is set by other
    /// code.
    /// </summary>
    void GetSkill()
    {
        if (isGetSkill)
        {
            if (!GameStateManager.Instance.IsRewind)
            {
                PlayerStateManager.Instance.playerIsgetSkill = true;
                // Moving forward, the skill ends once the current animation shows its last frame;
                // with 12 frames that is frameIndex 11. Then the normal state, base speed and
                // jumping come back.
                if (stateAnimations[parentsObject.playerActiveState].frameIndex == stateAnimations[parentsObject.playerActiveState].frames.Length - 1)
                {
                    parentsObject.playerActiveState = 1;
                    GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_1;
                    parentsObject.isJumpAble = true;
                    isGetSkill = false;
                    PlayerStateManager.Instance.playerIsgetSkill = false;
                    GameStateManager.Instance.map_option = false;
                }
            }
            else
            {
                // In rewind the same end-of-skill reset happens when frameIndex reaches 0, using
                // the rewind speed and reactivating the hobby objects.
                if (stateAnimations[parentsObject.playerActiveState].frameIndex == 0)
                {
                    parentsObject.playerActiveState = 1;
                    GameStateManager.Instance.entireMapSpeed.x = GameStateManager.mapSpeedX_Rewind;
                    parentsObject.isJumpAble = true;
                    ChoiceHobbyManager.instance.SetActiveObjects();
                    isGetSkill = false;
                }
            }
        }
    }



    void UpdateCloth()
    {

        // Swaps only when the state changes, so the new animation restarts once from frame 0 and
        // is not reset every frame.
        if (parentsObject.playerActiveState != state)
        {
            state = parentsObject.playerActiveState;
            for (int i = 0; i < stateAnimations.Length; i++)
            {
                stateAnimations[i].gameObject.SetActive(false);
            }
            stateAnimations[state].gameObject.SetActive(true);
            stateAnimations[state].frameIndex = 0;
            stateAnimations[state].enabled = true;
            if (state == 2)
            {
                stateAnimations[state].frameIndex = 0;
                stateAnimations[state].enabled = true;
            }
        }
    }

    /// <summary>
    /// Freezes the scene at a rewind point: the player is hidden, Time.timeScale is set to 0, the
    /// target's animation is stopped and its sprite is drawn at depth 27.
    /// </summary>
    public void RewindLabelString(InteractionObject target, RewindStateStruct rewindStateStruct)
    {
        PlayerInvisible();
        Time.timeScale = 0;
        target.GetComponentInChildren<UI2DSpriteAnimation>().framesPerSecond = 0;

        target.GetComponentInChildren<UI2DSprite>().depth = 27;
        if (target.interactionID == 60041)
        {
            // For interaction 60041 the saved state goes to every InteractionObject under the
            // target, the target included, since GetComponentsInChildren also searches the object
            // itself.
            for (int i = 0; i < target.GetComponentsInChildren<InteractionObject>().Length; i++)
            {
                target.GetComponentsInChildren<InteractionObject>()[i].state = rewindStateStruct.objectState;
            }
        }
        else
        {
            target.state = rewindStateStruct.objectState;
        }
        GameStateManager.Instance.IsPausedDuringRewind = true;
        RewindManager.Ins.RewindLabel.gameObject.SetActive(true);
        GameStateManager.Instance.entireMapSpeed.x = 0;
        RewindManager.Ins.RewindLabel.gameObject.SetActive(true);
        // The target is handed to the parent manager, which keeps it as the pending interaction.
        parentsObject.SaveTmpInteractive(target);
    }

    /// <summary>
    /// Variant for targets without an interactive choice: it also restores the player's appearance,
    /// leaves Time.timeScale unchanged and ends by calling StartCOCO on the parent.
    /// </summary>
    public void RewindLabelStringNoneinteractive(InteractionObject target, RewindStateStruct rewindStateStruct)
    {

        parentsObject.playerAppearance = rewindStateStruct.playerApperance;
        target.state = rewindStateStruct.objectState;
        GameStateManager.Instance.IsPausedDuringRewind = true;
        GameStateManager.Instance.entireMapSpeed.x = 0;
        RewindManager.Ins.RewindLabel.gameObject.SetActive(true);

        parentsObject.SaveTmpInteractiveAndChangeState(target);
        RewindManager.Ins.RewindLabel.gameObject.SetActive(true);
        parentsObject.StartCOCO();
    }

    /// <summary>
    /// Copies the saved appearance, object state and age back and makes the target's choice
    /// available again, without stopping the map.
    /// </summary>
    void JustRewindAction(InteractionObject target, RewindStateStruct rewindStateStruct)
    {
        parentsObject.playerAppearance = rewindStateStruct.playerApperance;
        target.state = rewindStateStruct.objectState;
        target.isChoiceActive = true;
        PlayerStateManager.Instance.playerAgeState = rewindStateStruct.playerAgeState;
    }

}
