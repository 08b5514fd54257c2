// The start: does the host's part of Unity: builds the scene "Main", runs frames, taps once, presses "Story" and prints what the screen shows.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Runs the menu and the story start once, printing what the screen shows at three points;
/// EngineHost runs the frames and the seconds between the steps.
/// </summary>
public static class Program
{
    public static void Main()
    {
        // Registering the builder lets a later load of "Main" rebuild the same objects, and a
        // manager that survives the load is not made twice (see Manager).
        EngineHost.RegisterScene("Main", MainScene.Build);
        // Build ends by activating the UI and the level, so their components wake here, before the
        // first frame.
        MainScene.Build();
        // Thirty frames give the title and menu fades time to run before the first printout; how
        // far they get depends on EngineHost's frame time.
        EngineHost.Frames(30);
        Show("title");
        // One tap while the title shows; the second printout tells what it changed.
        Input.PressMouse();
        EngineHost.Frames(10);
        Show("after the tap");
        var map = MapObject.instance.transform;
        // The map's x before the story starts, so the last line prints how far the map moved in
        // the three seconds.
        float x = map.position.x;
        MainButtonManager.Instance.Start_Button();   // the "Story" button
        EngineHost.RunSeconds(3f);
        var player = PlayerObjectManager.ins;
        // The appearance printed is playerObjects[playerAppearance], so playerAppearance must lie
        // in 0..57 (Appearances objects are built) or this line throws.
        Console.WriteLine($"[story] game state: {GameStateManager.Instance.gameState}, life stage: \"{PlayerStateManager.Instance.playerAgeState}\", " +
                          $"appearance: {player.playerObjects[player.playerAppearance].name} ({(player.playerObjects[player.playerAppearance].activeSelf ? "shown" : "hidden")}), " +
                          $"map moved: {map.position.x - x:0.00}, errors: {EngineHost.errors.Count}");
    }

    /// <summary>
    /// Prints one snapshot: the title and tap prompt fade states, whether the menu shows, the gems,
    /// the share reward label and the music clip SoundManager records.
    /// </summary>
    static void Show(string when)
    {
        var m = MainMenuManager.Instance;
        // m sits on the menu root's child 0, and child 1 is "MenuButtons", built inactive, so
        // "shown" means the menu code has since activated it.
        bool menu = m.transform.parent.GetChild(1).gameObject.activeInHierarchy;
        Console.WriteLine($"[{when}] title: {Look(m.title_Logo)}, tap prompt: {Look(m.tap_Start)}, menu buttons: {(menu ? "shown" : "hidden")}, " +
                          $"gems: {m.Jewelry}, share reward: \"{m.uILabelShareReward.text}\", music: {SoundManager.currentMusic}");
    }

    static string Look(Transform t)
    {
        // "hidden" when inactive or at alpha 0 or below, "fading" while the tween is still
        // enabled, else "shown"; t must carry a TweenAlpha, since GetComponent returns null
        // otherwise.
        var alpha = t.GetComponent<TweenAlpha>();
        return !t.gameObject.activeInHierarchy || alpha.value <= 0f ? "hidden" : alpha.enabled ? $"fading (alpha {alpha.value:0.00})" : "shown";
    }
}

/// <summary>The scene "Main" as the inspector held it: the objects and components the started code looks up, with placeholder sprites.</summary>
public static class MainScene
{
    public static void Build()
    {
        // Components added under an inactive root do not wake until 1029 activates it, so every
        // field below is set before any Awake.
        var ui = new GameObject("UI Root");
        ui.SetActive(false);
        var root = ui.transform;
        foreach (var name in new[] { "Title_Logo", "Tap_Start" }) Fade(Child(root, name));

        // The menu root: child 0 carries the menu managers, the other children are what their GetChild chains reach.
        var menu = Child(root, "Menu");
        var m = Add<MainMenuManager>(Child(menu, "MenuManager"));
        var b = Add<MainButtonManager>(m.transform);

        // At makes child "1" on the way (child 0 is MenuManager), then Off renames and hides it.
        var buttons = Off(At(menu, 1), "MenuButtons").transform;
        string[] names = { "FreeReward", "Gallery", "Market", "Character", "Share", "Story", "GalleryIn", "Achievement", "Home", "Language" };
        for (int i = 0; i < names.Length; i++)
        {
            var t = At(buttons, i);
            t.name = names[i];
            // Fade delays grow 0.1 s per button, so Story (5) starts fading 0.5 s after it shows
            // and Language (9) 0.9 s.
            Add<UI2DSprite>(t); Add<UIButton>(t); Add<BoxCollider>(t); Fade(t, 0.1f * i);
            // GalleryIn, Achievement and Home (6 to 8) start hidden.
            if (i >= 6 && i < 9) Off(t);
        }
        var free = At(buttons, 0);
        // At(free, 0, 0) reuses the child 0 the first call on this line made, since At returns
        // existing children.
        Add<UISlider>(Off(At(free, 0)).transform); Label(At(free, 0, 0));
        Add<UI2DSprite>(At(free, 1, 0)); Label(At(free, 1, 1));
        m.movie_button_spr = Sprites("movie button", 3);
        m.text_Num = Sprites("count", 9);
        m.uILabelShareReward = Label(At(buttons, 4, 0));
        var sharePanel = Off(At(buttons, 4, 1), "ShareInfo");
        m.spr = Sprites("share", 2);
        var lang = Add<LanguageButton>(At(buttons, 9));
        var picker = Off(At(lang.transform, 0), "LanguagePicker");
        // Reaching row r also makes the rows before it, so the picker has rows 0 to 6 and only
        // rows 2 to 6 get a hidden child 1.
        for (int r = 2; r < 7; r++) Off(At(picker.transform, r, 1));
        b.languageObjet = picker;

        // Free reward panel: nine movie slots, each with its unwatched (0) and watched (1) look.
        var reward = Off(At(menu, 2), "FreeRewardPanel").transform;
        m.movie_list_on = Many(9, i => At(reward, i, 0).gameObject);
        // Slot i: child 0 is the unwatched look, shown; child 1 the watched look, hidden.
        m.movie_list_off = Many(9, i => Off(At(reward, i, 1)));

        // Gallery (page 0: photos, viewer) and achievements (page 1: rows), with one scroll bar.
        var gal = Off(At(menu, 3), "GalleryPanel").transform;
        // The viewer background (0,3,0) starts hidden; 861 hands the same object to the gallery's
        // back key.
        Label(At(gal, 0, 3, 0, 2)); Off(At(gal, 0, 3, 0));
        var player = At(gal, 0, 3, 1);
        Add<UI2DSprite>(player).enabled = false;
        m.spr_Gallary = Sprites("photo", 50);
        m.ga_str_text = Texts("photo", 53);
        m.list_Ga_Obj = Many(53, i =>
        {
            var clip = Off(At(player, i));
            Add<UI2DSprite>(clip.transform); Add<UI2DSpriteAnimation>(clip.transform).frames = Sprites("photo " + i + " frame", 10);
            var p = At(gal, 0, 0, i);
            Add<UI2DSprite>(p); Add<UIButton>(p).enabled = false; Add<UI2DSprite>(At(p, 0));
            return p.gameObject;
        });
        // The last three entries (50 to 52), past the 50 photo sprites, get a GallaryCtl with
        // checker 0, 1 and 2.
        b.gallaryCtl = Many(3, i => { var g = Add<GallaryCtl>(m.list_Ga_Obj[50 + i].transform); g.checker = i; return g; });
        b.successSpr = Sprites("fire photo", 3);
        var goal = Enumerable.Repeat(1, 46).ToArray();
        // Every achievement goal is 1 except the listed rows; row 6, for instance, gets 100 and
        // its label reads "0/100".
        foreach (var (i, n) in new[] { (1, 2), (2, 5), (3, 10), (4, 20), (5, 50), (6, 100), (7, 200), (19, 4), (20, 4), (21, 2), (22, 2), (30, 50), (45, 5) }) goal[i] = n;
        m.list_obj = Many(46, i => Row(At(gal, 1, 0, i), goal[i]));
        // Two fire achievements at page 1 children 1 and 2, with goals 1 and 5.
        b.firearchievement = Many(2, i => Add<ArchievementCtl>(Row(At(gal, 1, 1 + i), i == 0 ? 1 : 5).transform));
        Off(At(gal, 1));
        Add<UIScrollBar>(At(gal, 2));
        // Back's second argument is the back-key type, not a child index: type 1 goes on the
        // gallery root itself.
        Back(gal, 1).gallary_bgObj = At(gal, 0, 3, 0).gameObject;

        // Shop: panel 0 (item grids, tabs, dialogs), scroll bar 2, coupon input 3 and its backdrop 5.
        var shop = Off(At(menu, 4), "Shop").transform;
        var panel = At(shop, 0);
        Add<UI2DSprite>(panel);
        m.spr_shop = Sprites("shop", 2);
        m.spr_list = Sprites("item", 58);
        m.shop_text_list = Texts("item", 58);
        // Item 0 and 10 cost 0, 1 to 13 cost 30, 14 to 32 cost 50, 33 to 42 cost 40, 43 to 57 cost
        // 20; item 20 fails i < 14 and meets i < 33, so 50.
        m.num_list = Many(58, i => i == 0 || i == 10 ? 0 : i < 14 ? 30 : i < 33 ? 50 : i < 43 ? 40 : 20);
        m.buy_State_1 = new bool[58];
        m.buy_State_2 = new bool[58];
        // Tab k shows items first[k] to first[k]+size[k]-1: All 0-57, Character 1-13, Job 14-32,
        // Place 33-42, Etc 43-57; the ranges meet end to end, so every item but 0 is in All and
        // one other tab.
        int[] size = { 58, 13, 19, 10, 15 }, first = { 0, 1, 14, 33, 43 };
        string[] tabs = { "All", "Character", "Job", "Place", "Etc" };
        for (int k = 0; k < 5; k++)
        {
            var grid = At(panel, 0, k);
            if (k > 0) Off(grid);
            for (int i = 0; i < size[k]; i++)
            {
                var item = At(grid, i);
                // Sprite and price come by the overall index first[k]+i, so an item looks the same
                // in All and in its own tab.
                Add<UI2DSprite>(At(item, 0)).sprite2D = m.spr_list[first[k] + i];
                Label(At(item, 1, 0), m.num_list[first[k] + i].ToString());
                Off(At(item, 2)); At(item, 2, 2);
                // The item's button is hooked through AddOnClickEvent to Shop_List_Button, with
                // the item's object passed along.
                b.AddOnClickEvent(b, Add<UIButton>(item), "Shop_List_Button", item.gameObject);
            }
            At(panel, 3, k).name = tabs[k];
            Off(At(panel, 3, k, 1));
        }
        for (int i = 0; i < 2; i++) At(panel, 1, i, 1);             // shop and gem tabs, each with on (0) and off (1) looks
        Off(At(panel, 2), "BuyDialog"); Label(At(panel, 2, 0, 2));
        Off(At(panel, 2, 1)); Label(At(panel, 2, 1, 0), "보석이 부족합니다.");
        Off(At(panel, 2, 2)); Label(At(panel, 2, 2, 0), "구매되었습니다.");
        Label(At(panel, 4, 0));
        Off(At(panel, 5), "GemPacks");
        // Select pairs each product id with its index, naming pack slot i at panel 5,0,i.
        foreach (var (pack, i) in new[] { "J_10_Money", "J_60_Money", "J_150_Money", "J_600_Money", "J_Set_Money", "J_Fire_Money" }.Select((s, i) => (s, i)))
        {
            var t = At(panel, 5, 0, i);
            t.name = pack;
            Add<UIButton>(t); Off(At(t, 3));
        }
        Off(At(panel, 6), "GemConfirm"); Label(At(panel, 6, 0, 2)); At(panel, 6, 0, 3);
        // At(panel, 8) also makes panel 7 as a placeholder.
        Off(At(panel, 8), "ItemInfo"); Label(At(panel, 8, 0, 0));
        Add<UIScrollBar>(At(shop, 2));
        var coupon = Off(At(shop, 3), "CouponInput").transform;
        Add<UIInput>(coupon);
        // The coupon back key (type 4) holds the input and the shop's hidden child 5; reaching
        // child 5 also made a placeholder child 4.
        Back(coupon, 4).couponObj = new[] { coupon.gameObject, Off(At(shop, 5)) };
        var shopBack = Back(shop, 5);
        // The shop back key (type 5) lists the buy dialog, gem confirm, item info and coupon
        // input, plus the scroll bar and the shop root.
        shopBack.shopObj = new[] { At(panel, 2).gameObject, At(panel, 6).gameObject, At(panel, 8).gameObject, coupon.gameObject };
        shopBack.DragPanel = At(shop, 2).gameObject;
        shopBack.shopUI = shop.gameObject;

        // Personality quiz: intro 0 (gem label), questions 1 (question and five answers), result 2.
        var quiz = Off(At(menu, 5), "CharacterTest").transform;
        Label(At(quiz, 0, 1, 4, 0));
        Off(At(quiz, 1));
        for (int i = 0; i < 6; i++) Label(At(quiz, 1, 2, i));
        Add<UI2DSprite>(Off(At(quiz, 2)).transform); Label(At(quiz, 2, 0));
        m.bg = Sprites("quiz", 2);
        m.text01_list = Texts("question", 5);
        m.text02_list = Texts("answer", 25);
        // Answer i scores 2 for kind i % 5 and 1 for kind (i + i/5 + 1) % 5: answer 7 gives
        // "0,0,2,0,1"; for answers 20 to 24 both name the same kind and the 2 is tested first, so
        // answer 22 gives "0,0,2,0,0".
        m.char_list_score = Many(25, i => string.Join(",", Many(5, t => t == i % 5 ? 2 : t == (i + i / 5 + 1) % 5 ? 1 : 0)));
        m.result_bg = Sprites("result", 5);
        m.result_text = Texts("result", 5);

        // Curtain 7, backgrounds 8 (baby room with its bought items and room objects), gallery wall 9 (icons, gold title).
        var curtain = Off(At(menu, 7), "Curtain").transform;
        Add<UI2DSprite>(curtain);
        var anim = Add<UI2DSpriteAnimation>(curtain);
        // Ten frames at 8 a second, played once, take 1.25 seconds.
        anim.frames = Sprites("curtain", 10); anim.framesPerSecond = 8; anim.loop = false;
        var room = At(menu, 8, 0);
        room.name = "BabyRoom";
        Add<UI2DSprite>(room);
        for (int i = 0; i < 11; i++) Off(At(room, 0, 0, i));
        m.babyRoom_bg = room.gameObject;
        m.babyRoom_spr = Sprites("room", 6);
        // Room objects are room children 1 to 4; child 0 holds the eleven bought items, hidden,
        // under 0,0.
        m.babyRoom_Obj = Many(4, i => Off(At(room, 1 + i)));
        var wall = Off(At(menu, 9), "GalleryWall").transform;
        m.icon = At(wall, 0).gameObject;
        for (int i = 0; i < 48; i++) Off(At(wall, 0, i));
        // Fire icons are wall children 1 and 2; the gold title is child 3.
        b.fireIconObj = Many(2, i => Off(At(wall, 1 + i)));
        b.gold_title = Add<Title_Ctl>(At(wall, 3));
        Off(At(wall, 3, 0));
        Back(wall, 2).homeObj = new[] { gal.gameObject };
        b.promotionIcon = Child(root, "PromotionIcon").gameObject;
        Fade(b.promotionIcon.transform);

        // Options, pause, exit, popups and the other screens outside the menu root.
        var option = Child(root, "OptionButton");
        Add<UI2DSprite>(option); Add<UIButton>(option);
        var op = Add<OptionButtonManager>(option);
        var options = Off(Child(root, "OptionPanel")).transform;
        op.musicSlider = Add<UISlider>(Child(options, "MusicSlider"));
        op.soundSlider = Add<UISlider>(Child(options, "SoundSlider"));
        op.checkingBox = Child(options, "MuteCheck").gameObject;
        op.uILabel = Label(Child(options, "UserId"));
        op.b = options.gameObject;
        op.exitPanel = Off(Child(root, "ExitPanel"));
        op.black = Off(Child(root, "Black"));
        op.gameDoingPauseImage = new Sprite("pause button");
        var pause = Off(Child(root, "PauseUI")).transform;
        Back(pause, 0);
        var pauseText = Add<PauseLanguageUI>(pause);
        pauseText.textObj = Many(12, i => Label(Child(pause, "Text" + i)));
        pauseText.individualObj = Many(4, i => Label(Child(pause, "Individual" + i)));
        op.gameDoingPauseUI = pause.gameObject;
        // Type 6 goes on the UI root itself, listing the exit panel and ten screens outside the
        // menu root.
        var back = Back(root, 6);
        back.exitPanel = op.exitPanel;
        back.homeExitObj = new[] { reward.gameObject, gal.gameObject, shop.gameObject, quiz.gameObject, sharePanel, picker, wall.gameObject, options.gameObject, op.exitPanel, pause.gameObject };

        var popups = Child(root, "PopUps");
        var pm = Add<PopUpManager>(popups);
        pm.target = popups;
        pm.popup_Ui = EngineHost.Prefab("PopUp");
        var popAnim = Add<UI2DSpriteAnimation>(pm.popup_Ui.transform);
        // Five frames at 10 a second, played once, take 0.5 seconds.
        popAnim.frames = Sprites("popup", 5); popAnim.framesPerSecond = 10; popAnim.loop = false;
        Add<UI2DSprite>(pm.popup_Ui.transform); Add<PopUpUiCtl>(pm.popup_Ui.transform); Label(At(pm.popup_Ui.transform, 0));
        var police = Add<PolicePopupManager>(Child(root, "PolicePopup"));
        police.popup = Off(At(police.transform, 0));
        m.policePopupManager = police;
        var process = Off(Child(root, "ProcessPopup"));
        Add<ProcessDoingCtl>(process.transform);
        var restart = Off(Child(root, "RestartPopup"));
        var notice = Off(Child(root, "NoticePopup"));
        var noticeLabel = Label(Child(notice.transform, "Text"));
        var review = Off(Child(root, "ReviewPopup"));
        var timeScaleTouch = Off(Child(root, "TimeScaleTouch"));

        // Endings: job endings and the five life endings are children of ga_Obj by index, the fire endings after them.
        var cd = Add<ClearDieManager>(Child(root, "Endings"));
        cd.ga_Obj = Off(Child(cd.transform, "Ending"));
        Fade(cd.ga_Obj.transform);
        // Each of the 53 endings gets a button, a fade and a label at child 0, and starts hidden;
        // the last three (50 to 52) become the fire endings.
        var endings = Many(53, i => { var e = At(cd.ga_Obj.transform, i); Add<UIButton>(e); Fade(e); Label(At(e, 0)); return Off(e); });
        cd.fireEndingObj = endings.Skip(50).ToArray();
        cd.common = Texts("common", 30);
        cd.normal_cha = Texts("normal", 23);
        cd.accidental_cha = Texts("accidental", 23);
        cd.emotional_cha = Texts("emotional", 23);
        cd.extrovert_cha = Texts("extrovert", 23);
        cd.introverted_cha = Texts("introverted", 23);

        var rw = Add<RewindManager>(Child(root, "Rewind"));
        rw.curtain = curtain.gameObject;
        rw.op = op;
        rw.PauseButton = option.gameObject;
        // The rewind label starts hidden; PlayerObjectManager.ResumeRewind hides it again after a
        // tap.
        rw.RewindLabel = Label(Off(Child(rw.transform, "RewindLabel")).transform);
        rw.BlackCanvas = Off(Child(rw.transform, "BlackCanvas"));
        rw.blackTop = Off(Child(rw.transform, "BlackTop"));
        rw.blackBottom = Off(Child(rw.transform, "BlackBottom"));
        rw.ownerDeadObj = Off(Child(rw.transform, "OwnerDead"));
        rw.fadeBlack = Off(Child(rw.transform, "FadeBlack"));

        b.choiceBaby = Add<ChoiceBaby>(room);

        // Managers, each on its own root object (a manager kept across loads is not made twice); woken before the UI.
        Manager<SoundManager>();
        Manager<ServerDataWithLogin>();
        // The setup runs while the object is inactive, so labels and popups are in place when
        // Awake reads the device id.
        Manager<ServerManager>(s => { s.userId = op.uILabel; s.ProcessPopupObj = process; s.RestartPopupObject = restart; s.popupObj = notice; s.popupLabel = noticeLabel; });
        Manager<ADHDataManager>();
        Manager<InAppPurchaser>();
        Manager<UnityAdManager>();
        Manager<GoogleAdMobManager>();
        Manager<GoogleManager>(g => g.reviewPopup = review);
        Manager<PlayCloudDataManager>();
        Manager<TestLiveOps>();
        Manager<GameStateManager>(g => g.spr_job_kind = new[] { "Doctor", "Universe", "Artist", "SoccerPlayer", "Singer", "Police", "FireWorker" }.Select(j => new Sprite("job " + j)).ToArray());
        // After an event, StartInteractive shows timeScaleTouch again when isTimeScaleAble holds.
        Manager<PlayerStateManager>(p => p.timeScaleTouch = timeScaleTouch);
        Manager<TextManager>();
        ui.SetActive(true);
        Level();
    }

    /// <summary>
    /// Appearance values run 0 to 57, the index PlayerObjectManager shows; the player's state picks
    /// one of 24 state animations.
    /// </summary>
    const int Appearances = 58, States = 24;
    /// <summary>The game's pixel units: the level is scaled by 1/Unit, as NGUI's UI Root scales them, so Unit pixels are 1 world unit.</summary>
    public const float Unit = 100f;

    /// <summary>The play level: the player in each appearance, the scrolling map and the play managers with their prefabs.</summary>
    static void Level()
    {
        var level = new GameObject("Level").transform;
        // Scaling by 1/Unit makes 100 pixels one world unit, so a child at local x 100 sits at
        // world x 1.
        level.localScale = new Vector3(1 / Unit, 1 / Unit, 1);
        var player = Add<PlayerObjectManager>(Child(level, "Player"));
        player.playerObjects = Many(Appearances, a =>
        {
            var body = Off(Child(player.transform, "Appearance " + a));
            // Unit by Unit pixels, one world unit square under the level's scale.
            body.AddComponent<BoxCollider2D>().size = new Vector2(Unit, Unit);
            var states = Child(body.transform, "States");
            var po = body.AddComponent<PlayerObjects>();
            // Each state animation has 4 frames at 10 frames a second.
            po.stateAnimations = Many(States, s => Animated(Child(states, "State " + s), "player " + a + " state " + s, 10));
            for (int i = 1; i < 7; i++) Child(body.transform, i.ToString());
            // JobIcon gets no frames and 0 fps.
            Animated(Child(body.transform, "JobIcon"), null, 0);
            return body;
        });

        var map = Child(level, "Map");
        Add<BabyDepth>(Child(map, "BabyProps"));
        Add<MapObject>(map);

        var root = new GameObject("PlayManagers");
        // As with the UI root, the play managers are added and wired before 1093 wakes them.
        root.SetActive(false);
        GameObject Obj(string name) => Child(root.transform, name).gameObject;
        // Each prefab gets a "Sprite" child carrying a UI2DSprite.
        GameObject Prefab(string name) { var p = EngineHost.Prefab(name); Add<UI2DSprite>(Child(p.transform, "Sprite")); return p; }
        T PlayManager<T>() where T : Component => root.AddComponent<T>();

        PlayManager<PlayerSkillManager>();
        var ud = PlayManager<UpdownEffect>();
        ud.slots = Many(2, i => Child(root.transform, "Slot " + i));
        ud.arrowPrefabs = new[] { Prefab("Up"), Prefab("Down") };
        // statSprites[k] belongs to stat code 상태_업_체력 + k, k 0 to 10; CreateEffect subtracts the
        // same constant, so only these eleven codes index it.
        ud.statSprites = Many(11, i => new Sprite("stat " + (IndexManager.상태_업_체력 + i)));
        // With both arrays empty, OccurEffect's IndexOf finds no id, and no event shows an effect.
        ud.occurEffectIds = new int[0];
        ud.occurEffects = new GameObject[0];
        PlayManager<FontEffectManager>().fontEffects = Many(26, i => Prefab("Font " + (80000 + i)));
        var he = PlayManager<HearEffectManager>();
        he.heartEffect = Prefab("Heart");
        he.loveEffects = Many(3, i => Prefab("Love " + i));
        PlayManager<ChoiceButtonManager>().choicePrompt = Off(Child(root.transform, "ChoicePrompt"));
        // Hobbies 1 to 4 sit at indices 0 to 3.
        PlayManager<ChoiceHobbyManager>().hobbyObjects = Many(4, i => Obj("Hobby " + (i + 1)).AddComponent<InteractionObject>());
        // Only ids 1, 10, 11 and 12 get a hidden companion under the player; the other slots stay
        // null, which SetSubObjectsAllActiveFalse skips, so SetObject must be given one of these
        // four ids.
        PlayManager<SubObjectManager>().subObjects = Many(13, i => i == 1 || i >= 10 ? Off(Child(player.transform, "Companion " + i)) : null);
        PlayManager<MiddleStatusController>().statusObjects = Many(3, i => Off(Child(root.transform, "Status " + i)));
        var coins = Off(Child(root.transform, "Coins"));
        coins.AddComponent<CoinPatternManager>();
        // The coin object starts hidden; SchoolTileManager.CoinPatterManagement turns it on.
        PlayManager<SchoolTileManager>().coinPatterns = new[] { coins };
        PlayManager<JumpStateCtl>().jumpObject = Obj("Jump");
        PlayManager<Bully_Item>().bully_icon = Prefab("BullyIcon");
        var np = PlayManager<NewMapPatternManager>();
        np.middleNoneFire = Many(9, i => Prefab("MiddleNoneFire " + i));
        np.middleNoneFire_1 = Many(9, i => Prefab("MiddleNoneFire_1 " + i));
        (np.marrageHouse, np.nonMarrageHouse, np.middleTile, np.oldMapTile, np.oldMapTilePlaying, np.oldMapTileEnding, np.joobooTile) =
            (Prefab("MarrageHouse"), Prefab("NonMarrageHouse"), Prefab("MiddleTile"), Prefab("OldMapTile"), Prefab("OldMapTilePlaying"), Prefab("OldMapTileEnding"), Prefab("JoobooTile"));
        // 20 Unit, that is 2000.
        np.tileWidth = 20 * Unit;
        PlayManager<Die_Manager>();
        PlayManager<CloudEffectManager>().cloud = Obj("Cloud");
        root.SetActive(true);
    }

    /// <summary>A sprite with its animation (4 frames named after look, or none) at fps frames a second.</summary>
    static UI2DSpriteAnimation Animated(Transform t, string look, int fps)
    {
        Add<UI2DSprite>(t);
        var animation = Add<UI2DSpriteAnimation>(t);
        // A null look gives an empty frame array.
        animation.frames = look == null ? new Sprite[0] : Sprites(look, 4);
        animation.framesPerSecond = fps;
        return animation;
    }

    static void Manager<T>(Action<T> setup = null) where T : MonoBehaviour
    {
        // An existing T, such as a SoundManager kept across a reload, stays, and setup does not
        // run on it.
        if (UnityEngine.Object.FindObjectOfType<T>() != null) return;
        var go = new GameObject(typeof(T).Name);
        // Added while inactive, so Awake waits until 1113, after setup has filled the fields.
        go.SetActive(false);
        var manager = go.AddComponent<T>();
        setup?.Invoke(manager);
        go.SetActive(true);
    }

    static Transform Child(Transform parent, string name)
    {
        var t = new GameObject(name).transform;
        // false keeps the new object's local transform at identity, so it takes its parent's
        // position and scale, as level children take 1/Unit.
        t.SetParent(parent, false);
        return t;
    }

    /// <summary>The object at a GetChild path below t, making placeholder children on the way.</summary>
    static Transform At(Transform t, params int[] path)
    {
        foreach (int i in path)
        {
            while (t.childCount <= i) Child(t, t.childCount.ToString());
            t = t.GetChild(i);
        }
        return t;
    }

    static GameObject Off(Transform t, string name = null)
    {
        if (name != null) t.name = name;
        t.gameObject.SetActive(false);
        return t.gameObject;
    }

    static T Add<T>(Transform t) where T : Component => t.gameObject.AddComponent<T>();
    static T[] Many<T>(int n, Func<int, T> make) => Enumerable.Range(0, n).Select(make).ToArray();
    static Sprite[] Sprites(string name, int n) => Many(n, i => new Sprite(name + " " + i));
    static string[] Texts(string name, int n) => Many(n, i => name + " " + i);

    /// <summary>An achievement row: open look 0, completed look 1, bar 3 (fill 0, full bar 1, "0/N" label 2).</summary>
    static GameObject Row(Transform row, int goal)
    {
        // At(row, 1) makes child 0, the open look, as a placeholder; the full bar starts hidden
        // and the label reads "0/goal", e.g. "0/5".
        Off(At(row, 1)); At(row, 2); Add<UI2DSprite>(At(row, 3, 0)); Off(At(row, 3, 1)); Label(At(row, 3, 2), "0/" + goal);
        return row.gameObject;
    }

    /// <summary>The back-key handler of a screen, doing what its type says.</summary>
    static UserInputBackkey Back(Transform t, int type)
    {
        var back = Add<UserInputBackkey>(t);
        back.type = type;
        return back;
    }

    static UILabel Label(Transform t, string text = "")
    {
        var label = Add<UILabel>(t);
        label.text = text;
        return label;
    }

    /// <summary>A widget that fades in (alpha 0 to 1) when shown, after delay seconds.</summary>
    static void Fade(Transform t, float delay = 0f)
    {
        var alpha = Add<TweenAlpha>(t);
        // Alpha starts at 0, so Look reports the widget hidden until the tween raises it; it
        // reaches 1 after delay plus 0.5 seconds.
        alpha.from = 0f; alpha.to = 1f; alpha.value = 0f; alpha.duration = 0.5f; alpha.delay = delay;
    }
}
