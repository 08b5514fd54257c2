/*
 * Plays runs frame by frame through EngineHost and checks the game's singleton managers.
 * PlayScene.Build or Story sets up a run, PlayScene.Tile places a tile by id at a distance, and
 * Reach and Until report whether that tile or a condition was reached. All the state read here is
 * static, so each test builds its own scene first.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// "Story" starts the run, the map scrolls, door tiles change the life stage (appearance, music) and the job.
public class PlayTests
{
    /// <summary>
    /// Child i of the second child under the menu's parent; index 5 is the button the start
    /// disables and fades.
    /// </summary>
    static GameObject MenuButton(MainMenuManager m, int i) => m.transform.parent.GetChild(1).GetChild(i).gameObject;

    [Fact]
    public void StoryRunsALifeThroughItsDoors()
    {
        var m = PlayScene.Build();
        MainButtonManager.Instance.char_num = 3;
        // Door tiles in the order they are met, 2.5 apart from 3: i = 0 gives 3 and i = 4 gives
        // 13.
        var doors = new[] { 70000, 70001, 70004, 60085, 60102 }.Select((id, i) => PlayScene.Tile(id, 3 + 2.5f * i)).ToArray();
        MainButtonManager.Instance.Start_Button();
        EngineHost.Frame();
        Assert.Equal(2, GameStateManager.Instance.gameState);
        Assert.Equal(3, PlayerStateManager.playerCharacterType);
        Assert.True(PlayerStateManager.Instance.timeScaleTouch.activeSelf);
        Assert.False(MenuButton(m, 5).GetComponent<BoxCollider>().enabled);
        Assert.True(PlayScene.Player.playerObjects[0].activeSelf);
        Assert.Equal(1, PlayScene.Player.playerActiveState);

        float x = PlayScene.Map.transform.position.x;
        EngineHost.RunSeconds(1f);
        // mapSpeedX_1 is movement per second: after one second x has changed by exactly that, to
        // two decimals.
        Assert.Equal(x + GameStateManager.mapSpeedX_1, PlayScene.Map.transform.position.x, 2);
        Assert.Equal(Quaternion.identity, PlayScene.Map.transform.rotation);
        // The disabled button fades while the run scrolls.
        Assert.True(MenuButton(m, 5).GetComponent<TweenAlpha>().value < 1f);

        Assert.True(PlayScene.Reach(doors[0]));
        Assert.Equal("Child", PlayerStateManager.Instance.playerAgeState);
        // Each stage swaps the visible player object; the baby's object 0 gives way to object 6.
        Assert.True(PlayScene.Player.playerObjects[6].activeSelf && !PlayScene.Player.playerObjects[0].activeSelf);
        Assert.Equal("04_bgm_Child", SoundManager.currentMusic);
        Assert.False(PlayScene.Map.transform.GetChild(0).gameObject.activeSelf);
        // Each door passed pushes one rewind entry whose interaction is the door tile; after three
        // doors the stack holds three.
        Assert.Equal(doors[0], RewindManager.Ins.stack.Peek().interaction);

        Assert.True(PlayScene.Reach(doors[1]));
        Assert.Equal("Student", PlayerStateManager.Instance.playerAgeState);
        Assert.Equal(10, PlayScene.Player.playerAppearance);
        Assert.Equal("06_bgm_Student", SoundManager.currentMusic);
        Assert.True(SchoolTileManager.instance.isCoinActive);

        Assert.True(PlayScene.Reach(doors[2]));
        Assert.Equal(("Adult", "Clerk", 13, 20), (PlayerStateManager.Instance.playerAgeState, PlayerStateManager.Instance.playerJobName,
            PlayScene.Player.playerAppearance, PlayerStateManager.Instance.moneyIncreasement));
        Assert.Equal("11_bgm_Job1", SoundManager.currentMusic);
        Assert.False(GameStateManager.Instance.start_job_sellect);
        Assert.Equal(3, RewindManager.Ins.stack.Count);

        Assert.True(PlayScene.Reach(doors[3]));
        Assert.Equal(("Middle", 22, "26_bgm_Job2"), (PlayerStateManager.Instance.playerAgeState, PlayScene.Player.playerAppearance, SoundManager.currentMusic));
        // Health is read before the last door, which lowers it.
        float hp = PlayerStateManager.Instance.playerHp;
        Assert.True(PlayScene.Reach(doors[4]));
        Assert.True(PlayerStateManager.Instance.playerHp < hp);
        Assert.Equal(("Old", 33, "34_bgm_Old"), (PlayerStateManager.Instance.playerAgeState, PlayScene.Player.playerAppearance, SoundManager.currentMusic));
        // Old age appends a new map tile as the map's last child.
        Assert.Equal("OldMapTile(Clone)", PlayScene.Map.transform.GetChild(PlayScene.Map.transform.childCount - 1).name);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void SeveralJobsCycleUntilATapPicksTheShownOne()
    {
        PlayScene.Story();
        var p = PlayerStateManager.Instance;
        (p.studentTileBook, p.studentTileSoccer) = (10, 10);   // Universe and SoccerPlayer
        MainMenuManager.Instance.buy_State_2[18] = true;        // the soccer player's bonus
        // Eight money kinds start at 1; choosing the soccer player clears entry 4 only.
        p.money_kind_check = Enumerable.Repeat(1, 8).ToArray();
        PlayScene.Tile(70004, 2);
        // With two jobs open, the door enters job selection instead of picking one.
        Assert.True(PlayScene.Until(() => GameStateManager.Instance.start_job_sellect));
        var icon = GameStateManager.Instance.sprIcon.GetComponent<UI2DSpriteAnimation>();
        Assert.Equal(new[] { "job Universe", "job SoccerPlayer" }, icon.frames.Select(f => f.name));
        float x = PlayScene.Map.transform.position.x;
        // During selection the icon cycles through the frames while the map holds still and the
        // stage stays short of Adult.
        EngineHost.RunSeconds(1.5f);
        Assert.Equal(1, icon.frameIndex);
        Assert.Equal(x, PlayScene.Map.transform.position.x);
        Assert.NotEqual("Adult", p.playerAgeState);

        // A tap picks the frame shown at that moment, index 1, the soccer player.
        Input.PressMouse();
        EngineHost.Frame();
        Assert.Equal(("SoccerPlayer", 17, 35, "Adult"), (p.playerJobName, PlayScene.Player.playerAppearance, p.moneyIncreasement, p.playerAgeState));
        Assert.Equal(new[] { 1, 1, 1, 1, 0, 1, 1, 1 }, p.money_kind_check);
        Assert.Equal("10_bgm_Soccer_Musician_1", SoundManager.currentMusic);
        Assert.False(GameStateManager.Instance.start_job_sellect);
        // After the pick the icon stops and the map scrolls again toward smaller x.
        EngineHost.RunSeconds(1.5f);
        Assert.Equal(1, icon.frameIndex);
        Assert.True(PlayScene.Map.transform.position.x < x);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void JungDDaOpensTheJobsOfTheHobbiesAndTheSets()
    {
        var m = Scene.Menu(tap: false);
        // Flags(0, 6) is a nine-entry array true only at 0 and 6, the shape JungDDa returns.
        bool[] Flags(params int[] on) => Enumerable.Range(0, 9).Select(on.Contains).ToArray();
        var g = GameStateManager.Instance;
        Assert.Equal(Flags(0, 6), g.JungDDa(new int[5]));                   // no hobby: clerk (or worker)
        Assert.Equal(Flags(2, 4), g.JungDDa(new[] { 10, 0, 0, 10, 0 }));    // book, soccer
        Assert.Equal(Flags(1, 3, 5), g.JungDDa(new[] { 0, 1, 2, 0, 3 }));   // doctor, drawing, music
        (m.police_buy, m.isFireWork) = (1, true);
        Assert.Equal(Flags(7, 8), g.JungDDa(new int[5]));
        Assert.Equal(Flags(1, 7, 8), g.JungDDa(new[] { 0, 4, 0, 0, 0 }));
    }

    [Fact]
    public void PercentIsNeverAtZeroAlwaysAtHundredAndRepeatable()
    {
        Scene.Menu(tap: false);
        var g = GameStateManager.Instance;
        bool[] Rolls(float percent) => Enumerable.Range(0, 200).Select(_ => g.Percent_Calculation(percent)).ToArray();
        Assert.DoesNotContain(true, Rolls(0));
        Assert.DoesNotContain(false, Rolls(100));
        // Random is UnityEngine.Random here, since System is not imported; one seed must give the
        // same 200 rolls.
        Random.InitState(7);
        var first = Rolls(50);
        Random.InitState(7);
        Assert.Equal(first, Rolls(50));
        Assert.Contains(true, first);
        Assert.Contains(false, first);
    }

    [Fact]
    public void DebugKeysStopSpeedUpAndRestoreTheMap()
    {
        PlayScene.Story();
        float Step(KeyCode key)
        {
            Input.PressKey(key);
            EngineHost.Frame();
            float x = PlayScene.Map.transform.position.x;
            EngineHost.Frame();
            return (PlayScene.Map.transform.position.x - x) * 30;
        }
        // S stops the map, D runs it ten times as fast and F restores normal speed.
        Assert.Equal(0f, Step(KeyCode.S));
        Assert.Equal(10 * GameStateManager.mapSpeedX_1, Step(KeyCode.D), 3);
        Assert.Equal(GameStateManager.mapSpeedX_1, Step(KeyCode.F), 3);
        Assert.Empty(EngineHost.errors);
    }
}
