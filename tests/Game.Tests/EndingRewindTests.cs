using System.Linq;
using UnityEngine;
using Xunit;

// Death and endings, and the rewind with its look-back texts.
public class EndingRewindTests
{
    static PlayerStateManager P => PlayerStateManager.Instance;

    /// <summary>Taps a shown ending once it has faded in; true once it has faded out and hidden.</summary>
    static bool Click(GameObject ending)
    {
        if (!PlayScene.Until(() => ending.activeInHierarchy && !ending.GetComponent<TweenAlpha>().enabled, 5)) return false;
        ending.GetComponent<UIButton>().OnClick();
        return PlayScene.Until(() => !ending.activeSelf, 5);
    }

    [Fact]
    public void OldAgeEndsWithFuneralSixEndingsAndRewind()
    {
        var m = PlayScene.Story();
        PlayerStateManager.playerCharacterType = MainButtonManager.Instance.char_num = 1;   // 외향 (quiz result)
        P.playerJobName = "Doctor"; P.oldHouseType = 1; P.activeCount = 5; P.friendCount = 5; P.girlFriendType = 3;
        P.babyType = 0; P.familyCount = 8; P.fame = 9; P.playerHappy = 0.3f;
        var cd = ClearDieManager.Instance;
        cd.player_Hobby = 2;
        m.jewelryCount = 3;
        int gems = m.Jewelry;

        var car = PlayScene.Tile(60077, 2);
        car.gameObject.AddComponent<CarmoveTileManager>().cars = Enumerable.Range(0, 5).Select(i => new GameObject("car " + i)).ToArray();
        Assert.True(PlayScene.Reach(car));
        Assert.Equal("Doctor", cd.job);

        // The end of the old-age map: the clear (60110) stops the map on the funeral (player-interactive, as its inspector holds it).
        PlayScene.Tile(60110, 2);
        PlayScene.Tile(60107, 2).isPlayerInteractive = true;
        Assert.True(PlayScene.Until(() => P.isEnding, 5));
        Assert.Equal(0f, GameStateManager.Instance.entireMapSpeed.x);
        Assert.Null(SoundManager.currentMusic);
        var e = cd.ga_Obj.transform;
        Assert.True(PlayScene.Until(() => e.GetChild(39).gameObject.activeSelf, 5));   // Doctor, house 1
        Assert.Equal("common 4", e.GetChild(39).GetChild(0).GetComponent<UILabel>().text);

        // job, happiness (hobby 2, 4-7 active), friendship (4-6), love (baby, 7+ family), fame (8+), work (happiness 0.3)
        int[] shown = { 39, 11, 17, 6, 21, 23 };
        int[] texts = { -1, 3, 10, 15, 21, 22 };
        for (int i = 0; i < shown.Length; i++)
        {
            var ending = e.GetChild(shown[i]).gameObject;
            Assert.True(ending.activeSelf, "ending " + shown[i]);
            if (i > 0) Assert.Equal("extrovert " + texts[i], ending.transform.GetChild(0).GetComponent<UILabel>().text);
            Assert.True(m.ga_State[shown[i]]);
            Assert.False(GameStateManager.Instance.IsRewind);
            Assert.True(Click(ending), "click " + i);
        }
        Assert.Equal(gems + 40, m.Jewelry);   // 3, and 1 for the first clear
        Assert.True(PlayScene.Until(() => !cd.ga_Obj.activeSelf, 5));   // the endings fade out and stay for a later ending
        Assert.True(GameStateManager.Instance.IsRewind);
        Assert.Equal("35_bgm_Rewind1", SoundManager.currentMusic);
        // The rewind meets the funeral first: it waits there on the funeral's look-back line until a tap.
        var label = RewindManager.Ins.RewindLabel;
        Assert.True(PlayScene.Until(() => label.gameObject.activeSelf, 3));
        Assert.Equal("외향: 장례식, 평판상, 행복하", label.text);
        Assert.True(GameStateManager.Instance.IsPausedDuringRewind);
        Input.PressMouse();
        EngineHost.Frame();
        Assert.False(label.gameObject.activeSelf || GameStateManager.Instance.IsPausedDuringRewind);
        Assert.Equal(3f, Time.timeScale);
        Assert.Equal("외향: 의사, 청년, 성공, 행복상", TextManager.Ins.외향_의사_청년_성공_행복상_한국);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void AccidentDeathShowsTheDeathScreenThenRewinds()
    {
        PlayScene.Story();
        var fire = PlayScene.Trigger("DIEFIRE", 2);
        fire.AddComponent<FireTurnOffCheck>().fireEvent = PlayScene.Tile(60138, 50);
        var rw = RewindManager.Ins;
        Assert.True(PlayScene.Until(() => rw.ownerDeadObj.activeSelf, 5));
        Assert.True(rw.fadeBlack.activeSelf);
        Assert.Equal(0f, GameStateManager.Instance.entireMapSpeed.x);
        Assert.False(GameStateManager.Instance.IsRewind);
        Assert.True(PlayScene.Until(() => GameStateManager.Instance.IsRewind, 3));
        Assert.False(rw.ownerDeadObj.activeSelf);
        Assert.Equal(GameStateManager.mapSpeedX_Rewind, GameStateManager.Instance.entireMapSpeed.x);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void RewindReplaysTheLifeWithLookBackTextsAndRestarts()
    {
        var m = PlayScene.Story();
        PlayerStateManager.playerCharacterType = 2;   // 내향
        PlayScene.Tile(70007, -3);                    // where the life began
        var door = PlayScene.Tile(70000, 2);
        var dog = PlayScene.Tile(60002, 4);
        dog.isChoiceActive = dog.isPlayerInteractive = true;   // as the tile's inspector holds them
        string age = P.playerAgeState;
        Assert.True(PlayScene.Reach(door));
        Assert.Equal("Child", P.playerAgeState);
        Assert.True(PlayScene.Until(() => dog.transform.position.x < 1));
        ChoiceButtonManager.instance.ChoiceButtonClick();
        Assert.True(PlayScene.Until(() => dog.state == 1 && GameStateManager.Instance.entireMapSpeed.x < 0, 10));
        Assert.True(PlayScene.Until(() => dog.transform.position.x < -2));
        Assert.Equal(2, RewindManager.Ins.stack.Count);
        Assert.Equal(1, door.state);
        P.playerHappy = 0.7f;
        m.Jewelry = 77;

        RewindManager.Ins.Rewind();
        Assert.True(GameStateManager.Instance.IsRewind);
        Assert.Equal(3f, Time.timeScale);
        Assert.Equal("37_bgm_Rewind3", SoundManager.currentMusic);
        float x = PlayScene.Map.transform.position.x;
        var label = RewindManager.Ins.RewindLabel;
        Assert.True(PlayScene.Until(() => label.gameObject.activeSelf, 10));
        Assert.True(PlayScene.Map.transform.position.x > x);
        Assert.Equal("내향: 강아지, 행복상", label.text);
        Assert.Equal(0, dog.state);
        Assert.Equal(70000, RewindManager.Ins.stack.Peek().interaction.interactionID);
        Assert.True(GameStateManager.Instance.IsPausedDuringRewind);
        Assert.Equal(0f, Time.timeScale);
        Assert.False(PlayScene.Player.playerObjects[6].activeSelf);
        EngineHost.Frames(10);
        Assert.True(label.gameObject.activeSelf);

        Input.PressMouse();
        EngineHost.Frame();
        Assert.False(label.gameObject.activeSelf);
        Assert.False(GameStateManager.Instance.IsPausedDuringRewind);
        Assert.Equal(3f, Time.timeScale);
        Assert.Equal(GameStateManager.mapSpeedX_Rewind, GameStateManager.Instance.entireMapSpeed.x);
        Assert.True(PlayScene.Player.playerObjects[6].activeSelf);

        Assert.True(PlayScene.Until(() => RewindManager.Ins.stack.Count == 0, 10));
        Assert.Equal(0, door.state);
        Assert.Equal(age, P.playerAgeState);
        Assert.Equal(0, PlayScene.Player.playerAppearance);
        Assert.True(PlayScene.Until(() => RewindManager.Ins.curtain.activeSelf, 10));
        Assert.Contains("\"Jewelry\":77", ADHDataManager.instance.LoadJsonFromLocal());
        Assert.True(PlayScene.Until(() => MainMenuManager.Instance != m, 10));
        EngineHost.Frames(3);
        Assert.False(MainMenuManager.Instance.title_Logo.gameObject.activeInHierarchy);
        Assert.Equal(1f, Time.timeScale);
        Assert.Empty(EngineHost.errors);
    }

    /// <summary>Rewinds onto a recorded tile whose snapshot has the given state; the look-back line shown, or null if
    /// the label stays hidden. A tap then resumes the rewind.</summary>
    static string LookBack(int id, int type, float happy, int state = 1, float fame = 0, int skill = 0)
    {
        PlayerStateManager.playerCharacterType = type;
        P.playerHappy = happy; P.fame = fame;
        PlayerSkillManager.instance.familySkillLevel = skill;
        var label = RewindManager.Ins.RewindLabel;
        label.text = "";
        var tile = PlayScene.Tile(id, 0);
        tile.isRewindObject = tile.isPlayerInteractive = true;
        RewindManager.Ins.stack.Push(new RewindStateStruct(0, state, tile, "Adult", happy, 1));
        RewindManager.Ins.Rewind();
        EngineHost.Frame();
        Assert.True(GameStateManager.Instance.IsPausedDuringRewind);
        Assert.Equal(0f, Time.timeScale);
        string text = label.gameObject.activeSelf ? label.text : null;
        Input.PressMouse();
        EngineHost.Frame();
        Assert.False(GameStateManager.Instance.IsPausedDuringRewind);
        Object.Destroy(tile.gameObject);
        return text;
    }

    [Fact]
    public void LookBackTextFollowsTypeOutcomeFameSkillAndHappinessBands()
    {
        PlayScene.Story();
        // the dog: the type's prefix, three happiness bands cut at 0.66 and 0.33
        Assert.Equal("기본: 강아지, 행복상", LookBack(60002, 0, 0.66f));
        Assert.Equal("외향: 강아지, 행복중", LookBack(60002, 1, 0.65f));
        Assert.Equal("내향: 강아지, 행복중", LookBack(60002, 2, 0.33f));
        Assert.Equal("분석: 강아지, 행복하", LookBack(60002, 3, 0.32f));
        Assert.Equal("감정: 강아지, 행복상", LookBack(60002, 4, 0.9f));
        // a young clerk's event: state 1 succeeded, any other failed; four bands cut at 0.83, 0.5, 0.25
        Assert.Equal("기본: 회사원, 청년, 성공, 행복최상", LookBack(60019, 0, 0.83f, 1));
        Assert.Equal("기본: 회사원, 청년, 실패, 행복상", LookBack(60019, 0, 0.82f, 2));
        Assert.Equal("기본: 회사원, 청년, 실패, 행복중", LookBack(60019, 0, 0.25f, 0));
        Assert.Equal("분석: 회사원, 청년, 성공, 행복하", LookBack(60019, 3, 0.24f, 1));
        // the presentation: state 2 a great success
        Assert.Equal("외향: 회사원, 프레젠테이션, 대성공, 행복최상", LookBack(60021, 1, 0.9f, 2));
        // the funeral: fame bands, then happiness
        Assert.Equal("외향: 장례식, 평판상, 행복하", LookBack(60107, 1, 0.1f, fame: 0.66f));
        Assert.Equal("감정: 장례식, 평판중, 행복상", LookBack(60107, 4, 0.7f, fame: 0.5f));
        // the wife's death: family skill 5 or more
        Assert.Equal("내향: 아내의죽음, 가난, 스킬상, 행복하", LookBack(60128, 2, 0.1f, skill: 5));
        Assert.Equal("내향: 아내의죽음, 가난, 스킬하, 행복중", LookBack(60128, 2, 0.4f, skill: 4));
        // a proposal: the texts hold no line for it, so the rewind waits on the still picture with the label hidden
        Assert.Null(LookBack(60066, 0, 0.9f));
        Assert.Empty(EngineHost.errors);
    }

    static InteractionObject Recorded(int id, int appearance, string age, int state = 0)
    {
        var tile = PlayScene.Tile(id, 50);
        tile.isRewindObject = true;
        RewindManager.Ins.stack.Push(new RewindStateStruct(appearance, state, tile, age, 0.5f, 1));
        return tile;
    }

    static void Meet(InteractionObject tile)
    {
        tile.transform.position = PlayScene.Player.transform.position;
        EngineHost.Frame();
        Object.Destroy(tile.gameObject);
    }

    [Fact]
    public void RewindStackFallsBackToTheSnapshotOfTheTileMet()
    {
        PlayScene.Story();
        var rw = RewindManager.Ins;
        // the snapshot on top belongs to another tile: the one met is found by its id among those the rewind began with
        var child = Recorded(70001, 3, "Child");
        var student = Recorded(70002, 9, "Student");
        rw.Rewind();
        Meet(child);
        Assert.Equal(3, PlayScene.Player.playerAppearance);
        Assert.Equal("Child", P.playerAgeState);
        Assert.Same(child, rw.stack.Peek().interaction);
        Meet(student);
        Assert.Equal(9, PlayScene.Player.playerAppearance);
        Assert.Equal("Student", P.playerAgeState);
        Assert.Empty(rw.stack);

        // several snapshots of the id: the earliest one
        var twice = Recorded(70003, 11, "Adult");
        rw.stack.Push(new RewindStateStruct(12, 0, twice, "Middle", 0.5f, 1));
        Recorded(70005, 13, "Old");
        rw.Rewind();
        Meet(twice);
        Assert.Equal(11, PlayScene.Player.playerAppearance);

        // none of its id: the popped snapshot is used
        rw.stack.Clear();
        var stray = PlayScene.Tile(70006, 50);
        stray.isRewindObject = true;
        Recorded(70004, 14, "Middle", 2);
        rw.Rewind();
        Meet(stray);
        Assert.Equal(14, PlayScene.Player.playerAppearance);
        Assert.Equal(2, stray.state);
        Assert.Empty(EngineHost.errors);
    }
}
