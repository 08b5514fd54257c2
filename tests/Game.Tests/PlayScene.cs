using System;
using System.Linq;
using UnityEngine;

/// <summary>The play level of the scene "Main" (MainScene.Build), reached through what the scene holds, and the map tiles a test places.</summary>
/// <remarks>
/// Use (the play, life event, ending and rewind tests):
///   PlayScene.Build(tap, dataFolder) -> MainMenuManager: Scene.Menu(...) and one frame run (singletons set).
///   PlayScene.Story(...) -> MainMenuManager: Build(...), then the "Story" tap (MainButtonManager.Start_Button) and one frame.
///   PlayScene.Player -> PlayerObjectManager.ins (world x 0); Player.playerObjects[a] is the object of appearance a.
///   PlayScene.Body -> the PlayerObjects of the appearance shown.  PlayScene.Map -> MapObject.instance.
///   PlayScene.Tile(id, ahead, name) -> InteractionObject of a new map tile whose centre is `ahead` units right of the
///       player now; BoxCollider2D 1x1, so contact starts once it is less than 1 unit away (base speed: 1 unit/s).
///       Children 0 "Look" (UI2DSprite + UI2DSpriteAnimation, 4 frames at 10/s), 1, 2, 3 (GetChild(3) for the bully icon).
///   PlayScene.Trigger(name, ahead) -> GameObject: the same tile without InteractionObject (NewCheckPlay goes by name).
///   PlayScene.Until(cond, seconds = 60) -> bool: runs frames until cond holds (true) or the seconds pass (false).
///   PlayScene.Reach(tile, seconds = 60) -> bool: Until the tile's centre is at the player's (contact already happened).
/// </remarks>
static class PlayScene
{
    public static PlayerObjectManager Player => PlayerObjectManager.ins;
    public static MapObject Map => MapObject.instance;
    public static PlayerObjects Body => Player.playerObjects[Player.playerAppearance].GetComponent<PlayerObjects>();

    public static MainMenuManager Build(bool tap = true, string dataFolder = null)
    {
        Scene.Menu(tap, dataFolder);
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
        t.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(MainScene.Unit, MainScene.Unit);
        var look = Child(t, "Look");
        look.gameObject.AddComponent<UI2DSprite>();
        var a = look.gameObject.AddComponent<UI2DSpriteAnimation>();
        a.frames = new[] { 0, 1, 2, 3 }.Select(i => new Sprite("look " + i)).ToArray();
        a.framesPerSecond = 10;
        for (int i = 1; i < 4; i++) Child(t, i.ToString());
        return t.gameObject;
    }

    static Transform Child(Transform parent, string name)
    {
        var t = new GameObject(name).transform;
        t.SetParent(parent, false);
        return t;
    }
}
