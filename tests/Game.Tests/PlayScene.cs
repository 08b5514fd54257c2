using System;
using System.Linq;
using UnityEngine;

/// <summary>The play objects a level holds, added to the menu scene: the player, the play managers and the scrolling map.</summary>
/// <remarks>
/// Use (J14-J17 tests):
///   PlayScene.Build(tap, dataFolder) -> MainMenuManager: Scene.Menu(...) plus the play objects, one frame run (singletons
///       set); "Main" is re-registered so a restart (LoadLevelAsync("Main")) builds the play objects again too.
///   PlayScene.Story(...) -> MainMenuManager: Build(...), then the "Story" tap (MainButtonManager.Start_Button) and one frame.
///   The player and the map sit under "Level", scaled by Pixel (as NGUI's UI Root scales the game's pixel units): a
///       collider of Unit pixels is 1 world unit.
///   PlayScene.Player  -> PlayerObjectManager on "Player" (world x 0, y 0); Player.playerObjects[a] is the object of
///       appearance a (0..Appearances-1): PlayerObjects + BoxCollider2D (1x1 unit) + children 0 "States" (the stateAnimations,
///       States of them, each UI2DSprite + UI2DSpriteAnimation of 4 frames), 1..6, 7 "JobIcon" (UI2DSprite + UI2DSpriteAnimation).
///   PlayScene.Body -> the PlayerObjects of the appearance shown.
///   PlayScene.Map -> MapObject on "Map" (child 0 "BabyProps" with BabyDepth, then the tiles).
///   PlayScene.Managers -> the object holding every play manager: Managers.GetComponent<T>() (UpdownEffect, SubObjectManager ...).
///   PlayScene.Tile(id, ahead, name) -> InteractionObject of a new map tile whose centre is `ahead` units right of the
///       player now; BoxCollider2D 1x1, so contact starts once it is less than 1 unit away (base speed: 1 unit/s).
///       Children 0 "Look" (UI2DSprite + UI2DSpriteAnimation, 4 frames at 10/s), 1, 2, 3 (GetChild(3) for the bully icon).
///   PlayScene.Trigger(name, ahead) -> GameObject: the same tile without InteractionObject (NewCheckPlay goes by name).
///   PlayScene.Until(cond, seconds = 60) -> bool: runs frames until cond holds (true) or the seconds pass (false).
///   PlayScene.Reach(tile, seconds = 60) -> bool: Until the tile's centre is at the player's (contact already happened).
/// </remarks>
static class PlayScene
{
    public const int Appearances = 58, States = 24;
    const float Unit = 100f, Pixel = 1f / Unit;
    public static PlayerObjectManager Player { get; private set; }
    public static MapObject Map { get; private set; }
    public static GameObject Managers { get; private set; }
    public static PlayerObjects Body => Player.playerObjects[Player.playerAppearance].GetComponent<PlayerObjects>();

    public static MainMenuManager Build(bool tap = true, string dataFolder = null)
    {
        Scene.Menu(tap, dataFolder);
        EngineHost.RegisterScene("Main", () => { MainScene.Build(); AddPlay(); });
        AddPlay();
        EngineHost.Frame();
        return MainMenuManager.Instance;
    }

    public static MainMenuManager Story(bool tap = true, string dataFolder = null)
    {
        var m = Build(tap, dataFolder);
        MainButtonManager.Instance.Start_Button();
        EngineHost.Frame();
        return m;
    }

    public static bool Until(Func<bool> cond, float seconds = 60f)
    {
        for (float t = 0; t < seconds; t += Time.unscaledDeltaTime > 0 ? Time.unscaledDeltaTime : 1 / 30f)
        {
            if (cond()) return true;
            EngineHost.Frame();
        }
        return cond();
    }

    public static bool Reach(Component tile, float seconds = 60f) => Until(() => tile.transform.position.x <= Player.transform.position.x, seconds);

    public static InteractionObject Tile(int id, float ahead, string name = null)
    {
        var io = Trigger(name ?? "Tile " + id, ahead).AddComponent<InteractionObject>();
        io.interactionID = id;
        return io;
    }

    public static GameObject Trigger(string name, float ahead)
    {
        var t = Child(Map.transform, name);
        t.position = new Vector3(Player.transform.position.x + ahead, 0, 0);
        t.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(Unit, Unit);
        Animated(Child(t, "Look"), "look", 10);
        for (int i = 1; i < 4; i++) Child(t, i.ToString());
        return t.gameObject;
    }

    /// <summary>Adds the play objects to the scene built now (as the level held them in the inspector).</summary>
    static void AddPlay()
    {
        var level = Child(null, "Level");
        level.localScale = new Vector3(Pixel, Pixel, 1);
        Player = Child(level, "Player").gameObject.AddComponent<PlayerObjectManager>();
        Player.playerObjects = Many(Appearances, a =>
        {
            var body = Off(Child(Player.transform, "Appearance " + a));
            body.AddComponent<BoxCollider2D>().size = new Vector2(Unit, Unit);
            var states = Child(body.transform, "States");
            var po = body.AddComponent<PlayerObjects>();
            po.stateAnimations = Many(States, s => Animated(Child(states, "State " + s), "player " + a + " state " + s, 10));
            for (int i = 1; i < 7; i++) Child(body.transform, i.ToString());
            Animated(Child(body.transform, "JobIcon"), null, 0);
            return body;
        });

        var map = Child(level, "Map");
        Child(map, "BabyProps").gameObject.AddComponent<BabyDepth>();
        Map = map.gameObject.AddComponent<MapObject>();

        var root = Child(null, "PlayManagers");
        root.gameObject.SetActive(false);
        Managers = root.gameObject;
        GameObject Obj(string name) => Child(root, name).gameObject;
        GameObject Prefab(string name) { var p = EngineHost.Prefab(name); Child(p.transform, "Sprite").gameObject.AddComponent<UI2DSprite>(); return p; }
        T Add<T>() where T : Component => root.gameObject.AddComponent<T>();

        Add<PlayerSkillManager>();
        var ud = Add<UpdownEffect>();
        ud.slots = Many(2, i => Child(root, "Slot " + i));
        ud.arrowPrefabs = new[] { Prefab("Up"), Prefab("Down") };
        ud.statSprites = Many(11, i => new Sprite("stat " + (IndexManager.상태_업_체력 + i)));
        ud.occurEffectIds = new int[0];
        ud.occurEffects = new GameObject[0];
        Add<FontEffectManager>().fontEffects = Many(26, i => Prefab("Font " + (80000 + i)));
        var he = Add<HearEffectManager>();
        he.heartEffect = Prefab("Heart");
        he.loveEffects = Many(3, i => Prefab("Love " + i));
        Add<ChoiceButtonManager>().choicePrompt = Off(Child(root, "ChoicePrompt"));
        Add<ChoiceHobbyManager>().hobbyObjects = Many(4, i => Obj("Hobby " + (i + 1)).AddComponent<InteractionObject>());
        Add<SubObjectManager>().subObjects = Many(13, i => i == 1 || i >= 10 ? Off(Child(Player.transform, "Companion " + i)) : null);
        Add<MiddleStatusController>().statusObjects = Many(3, i => Off(Child(root, "Status " + i)));
        var coins = Off(Child(root, "Coins"));
        coins.AddComponent<CoinPatternManager>();
        Add<SchoolTileManager>().coinPatterns = new[] { coins };
        Add<JumpStateCtl>().jumpObject = Obj("Jump");
        Add<Bully_Item>().bully_icon = Prefab("BullyIcon");
        var np = Add<NewMapPatternManager>();
        np.middleNoneFire = Many(9, i => Prefab("MiddleNoneFire " + i));
        np.middleNoneFire_1 = Many(9, i => Prefab("MiddleNoneFire_1 " + i));
        (np.marrageHouse, np.nonMarrageHouse, np.middleTile, np.oldMapTile, np.oldMapTilePlaying, np.oldMapTileEnding, np.joobooTile) =
            (Prefab("MarrageHouse"), Prefab("NonMarrageHouse"), Prefab("MiddleTile"), Prefab("OldMapTile"), Prefab("OldMapTilePlaying"), Prefab("OldMapTileEnding"), Prefab("JoobooTile"));
        np.tileWidth = 20 * Unit;
        Add<Die_Manager>();
        Add<CloudEffectManager>().cloud = Obj("Cloud");
        root.gameObject.SetActive(true);

        GameStateManager.Instance.spr_job_kind = new[] { "Doctor", "Universe", "Artist", "SoccerPlayer", "Singer", "Police", "FireWorker" }.Select(j => new Sprite("job " + j)).ToArray();
    }

    static Transform Child(Transform parent, string name)
    {
        var t = new GameObject(name).transform;
        if (parent != null) t.SetParent(parent, false);
        return t;
    }

    static GameObject Off(Transform t) { t.gameObject.SetActive(false); return t.gameObject; }

    /// <summary>A sprite with its animation (4 frames named after look, or none) at fps frames a second.</summary>
    static UI2DSpriteAnimation Animated(Transform t, string look, int fps)
    {
        t.gameObject.AddComponent<UI2DSprite>();
        var a = t.gameObject.AddComponent<UI2DSpriteAnimation>();
        a.frames = look == null ? new Sprite[0] : Many(4, i => new Sprite(look + " " + i));
        a.framesPerSecond = fps;
        return a;
    }

    static T[] Many<T>(int n, Func<int, T> make) => Enumerable.Range(0, n).Select(make).ToArray();
}
