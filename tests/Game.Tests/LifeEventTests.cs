using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Random = UnityEngine.Random;

// Touching and choosing interaction tiles runs the life events (PlayerObjects and the tile components).
public class LifeEventTests
{
    static PlayerStateManager PS => PlayerStateManager.Instance;
    static GameStateManager GS => GameStateManager.Instance;
    static MainMenuManager MM => MainMenuManager.Instance;
    static GameObject Prompt => ChoiceButtonManager.instance.choicePrompt;

    /// <summary>The first seed whose rolls (Random.Range(0, 100) in turn) each pass their test.</summary>
    static int Seed(params Func<int, bool>[] rolls)
    {
        for (int s = 0; ; s++)
        {
            Random.InitState(s);
            if (rolls.All(r => r(Random.Range(0, 100)))) return s;
        }
    }

    static InteractionObject last;

    /// <summary>A choice tile at the player (built as its case needs; the one before is passed and gone): the prompt shows,
    /// the choice button is clicked, the next frame takes the choice (rolls: what Percent_Calculation draws).</summary>
    static InteractionObject Choose(int id, Action<InteractionObject> build = null, params Func<int, bool>[] rolls)
    {
        Assert.True(PlayScene.Until(() => PlayScene.Body.gameObject.activeSelf, 5));
        if (last != null) UnityEngine.Object.Destroy(last.gameObject);
        var tile = last = PlayScene.Tile(id, 0);
        tile.isChoiceActive = true;
        build?.Invoke(tile);
        EngineHost.Frame();
        Assert.True(Prompt.activeSelf);
        Click(rolls);
        return tile;
    }

    static void Click(params Func<int, bool>[] rolls)
    {
        if (rolls.Length > 0) Random.InitState(Seed(rolls));
        ChoiceButtonManager.instance.ChoiceButtonClick();
        EngineHost.Frame();
    }

    static T With<T>(InteractionObject tile) where T : Component => tile.gameObject.AddComponent<T>();
    static GameObject Obj(string name) => new GameObject(name);
    static void Popped(string title) => Assert.Contains(title, PopUpManager.Instance.list_str);

    [Fact]
    public void LifeEventsAsPlayed()
    {
        PlayScene.Story();
        // Tiles come by as the map scrolls: the prompt shows on contact and goes when a tile is passed unchosen.
        var passed = PlayScene.Tile(60011, 2);
        passed.isChoiceActive = true;
        Assert.True(PlayScene.Until(() => Prompt.activeSelf, 3));
        Assert.True(PlayScene.Until(() => !Prompt.activeSelf, 3));
        Assert.Equal(0, passed.state);
        // The parents: chosen while touching, the baby is held (appearance 5) and happier.
        var parents = PlayScene.Tile(60000, 2);
        parents.isChoiceActive = true;
        Assert.True(PlayScene.Until(() => Prompt.activeSelf, 3));
        Click();
        Assert.Equal((2, 5), (parents.state, PlayScene.Player.playerAppearance));
        Assert.Equal(0.1f, PS.playerHappy, 3);
        // The dog: the player goes into the tile's play, the map waits, then the player shows again and the run goes on.
        var dog = PlayScene.Tile(60002, 0);
        dog.isChoiceActive = true;
        EngineHost.Frame();
        Click();
        Assert.False(Prompt.activeSelf || PlayScene.Body.gameObject.activeSelf);
        Assert.Equal(0f, GS.entireMapSpeed.x);
        Assert.Equal(0.14f, PS.playerHappy, 3);
        Assert.True(PS.isDogWith && dog.isRewindObject);
        Assert.Equal(200f, dog.GetComponent<BoxCollider2D>().size.x);   // the player's width + 100
        Assert.True(PlayScene.Until(() => PlayScene.Body.gameObject.activeSelf, 3));
        Assert.True(GS.entireMapSpeed.x == GameStateManager.mapSpeedX_1 && PlayScene.Player.isJumpAble && !GS.map_option);

        // School: the door makes a student; a classmate on the way home becomes a friend, another (rolled) likes us.
        Assert.True(PlayScene.Reach(PlayScene.Tile(70001, 2)));
        Assert.Equal(7, PlayScene.Player.playerAppearance);
        Assert.Equal((1, 1), (Choose(60014).state, PS.friendCount));
        Assert.Equal(0.22f, PS.playerHappy, 3);
        Choose(60010, null, r => r < 50);
        Assert.Equal((0, 1f), (PS.friendData.Single(), PS.fame));

        // A fireman's rescue (rolled at 70): money, fame and happiness.
        Choose(60138, null, r => r < 70);
        Assert.Equal((100, 4f), (PS.money, PS.fame));
        Assert.Equal(0.3f, PS.playerHappy, 3);
        Assert.True(PlayScene.Until(() => PlayScene.Body.gameObject.activeSelf && GS.entireMapSpeed.x < 0, 3));
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void ChanceTiers()
    {
        PlayScene.Story();
        // Classmates succeed below 50: a friend and fame; at 50 they refuse, and the fourth refusal in all is an achievement.
        Choose(60011, null, r => r == 49);
        Assert.Equal((1, 1), (PS.friendData.Single(), PS.schoolFriendCount));
        for (int i = 0; i < 3; i++) Assert.Equal(2, Choose(60012, null, r => r == 50).state);
        Assert.False(MM.list_state[35]);
        Choose(60009);                                 // the bully and his friend join: with him nobody rolls
        Assert.Equal((12, 2), (PlayScene.Player.playerAppearance, PS.friendCount));
        Assert.True(SubObjectManager.ins.subObjects[1].activeSelf);
        var bullied = Choose(60013);
        Assert.Equal(new[] { 1, 4, 5 }, PS.friendData);
        Assert.Equal((50, -2f), (PS.money, PS.fame));
        Assert.NotNull(bullied.transform.Find("BullyIcon(Clone)"));
        Assert.True(MM.list_state[35] && MM.jewelryCount == 0);
        Popped("나는 친구가 적다");

        // The clerk's day: 10 % big success, then 60 % success, else failure.
        Assert.Equal(2, Choose(60021, null, r => r < 10).state);
        Assert.Equal((1, 250), (PS.isClerkBIgSuccess, PS.money));
        Assert.Equal(1, Choose(60021, null, r => r >= 10, r => r < 60).state);
        Assert.Equal((2, 350), (PS.isClerkBIgSuccess, PS.money));
        Assert.Equal(3, Choose(60021, null, r => r >= 10, r => r >= 60).state);
        Assert.Equal((3, 350), (PS.isClerkBIgSuccess, PS.money));
        Assert.Equal(0.24f + 0.08f - 0.01f, PS.playerHappy, 3);
        Assert.Empty(EngineHost.errors);
    }

    static void Lover(InteractionObject t)
    {
        var p = With<ProposeTileManager>(t);
        (p.firstLove, p.marrageTime) = (Obj("FirstLove"), Obj("Wedding"));
        p.marrageTime.SetActive(false);
    }

    [Fact]
    public void Proposals()
    {
        PlayScene.Story();
        PS.flowerType = 1;
        // A proposal succeeds below marryPercent (50), then the wedding shows and the run goes on.
        var first = Choose(60066, Lover, r => r == 49);
        Assert.True(PS.isMarried);
        Assert.Equal((1, 1, 13), (first.state, PS.girlFriendType, PlayScene.Player.playerActiveState));
        Assert.True(first.GetComponent<ProposeTileManager>().marrageTime.activeSelf);
        Assert.NotEqual(0f, PlayScene.Body.transform.position.x);          // beside her
        Assert.True(PlayScene.Until(() => GS.entireMapSpeed.x < 0 && !PS.isEvnetDoing, 3));
        Assert.Equal(0f, PlayScene.Body.transform.position.x);             // back where the run was
        // At 50 she says no: counted toward the achievement of the first love that always says yes after three.
        PS.isMarried = false;
        GS.wife_Ac39 = 2;
        var no = Choose(60067, Lover, r => r == 50);
        Assert.Equal((2, 16, 3, 0), (no.state, PlayScene.Player.playerActiveState, GS.wife_Ac39, GS.ex_GirlType));
        Assert.True(PlayScene.Until(() => GS.entireMapSpeed.x < 0, 3));
        Choose(60072, Lover);
        Assert.True(PS.isMarredWithFirstLove && PS.girlFriendType == 7 && MM.list_state[39] && MM.list_state[29]);
        Popped("절망의 끝에서");
        Popped("첫사랑...");
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void PurchaseBonuses()
    {
        PlayScene.Story();
        // The friend chance: 50, +5 for each of shop items 11 and 12, +15 after three sports days.
        MM.buy_State_2[11] = MM.buy_State_2[12] = true;
        Assert.Equal(2, Choose(60020, null, r => r == 60).state);
        for (int i = 0; i < 3; i++) Choose(60003);
        Assert.Equal(3, PS.childTileBaby);
        Assert.Equal(1, Choose(60020, null, r => r == 74).state);
        Assert.Equal(new[] { 6 }, PS.friendData);

        // The doctor's operation: 50, or 75 with shop item 27; the player waits inside, then pauses may open again.
        Assert.Equal(2, Choose(60026, null, r => r == 60).state);
        Assert.True(PS.isEvnetDoing);
        MM.buy_State_2[27] = true;
        Assert.Equal(1, Choose(60026, null, r => r == 60).state);
        Assert.True(PlayScene.Until(() => !PS.isEvnetDoing && PlayScene.Body.gameObject.activeSelf, 3));

        // Busking pays five wages once: 35 with shop item 29 (32 without); later busking pays nothing.
        MM.buy_State_2[29] = true;
        int money = PS.money;
        for (int i = 0; i < 2; i++)
        {
            Assert.True(Choose(60051, t => With<AdultTileManager>(t).tribute = Obj("Tribute")).GetComponent<AdultTileManager>().tribute.activeSelf);
            Assert.Equal(money + 175, PS.money);
        }
        Assert.Empty(EngineHost.errors);
    }

    static InteractionObject[] Items(int n) => Enumerable.Range(0, n).Select(i => Obj("Item " + i).AddComponent<InteractionObject>()).ToArray();
    static void Shop(InteractionObject t) => With<FlowerCarObjectManager>(t).cars = Items(4);

    [Fact]
    public void MoneyChecksBeforeBuying()
    {
        PlayScene.Story();
        // Flowers: each needs what it costs, 300 and 10.
        PS.money = 99;
        var rose = Choose(60053, t => { Shop(t); With<FlowerManager>(t).flowerObject = Obj("Rose"); });
        Assert.Equal((99, 0), (PS.money, PS.flowerType));
        Assert.True(rose.GetComponent<FlowerManager>().flowerObject.activeSelf);
        PS.money = 700;
        Click();
        Assert.Equal((400, 2), (PS.money, PS.flowerType));
        Assert.False(rose.GetComponent<FlowerManager>().flowerObject.activeSelf);
        // After paying, the cars the player can no longer pay for are not offered.
        var cars = rose.GetComponent<FlowerCarObjectManager>().cars;
        foreach (var c in cars) c.isChoiceActive = true;
        PS.money = 500;
        Choose(60054, t => { Shop(t); With<FlowerManager>(t).flowerObject = Obj("Tulip"); t.GetComponent<FlowerCarObjectManager>().cars = cars; });
        Assert.Equal(490, PS.money);
        Assert.Equal(new[] { false, false, true, true }, cars.Select(c => c.isChoiceActive));

        // The propose stretch offers the cars by money; the houses at the store door by money too.
        var stretch = PlayScene.Tile(70006, 1);
        Shop(stretch);
        PS.money = 600;
        Assert.True(PlayScene.Reach(stretch));
        Assert.Equal(new[] { false, true, true, true }, FlowerCarObjectManager.instance.cars.Select(c => c.isChoiceActive));
        var store = PlayScene.Tile(70011, 1);
        With<RealEstateManager>(store).houses = Items(2);
        PS.money = 1500;
        Assert.True(PlayScene.Reach(store));
        Assert.Equal(new[] { true, false }, RealEstateManager.instance.houses.Select(h => h.isChoiceActive));
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void AchievementThresholds()
    {
        PlayScene.Story();
        // Cars: each kind counts once toward four; the fourth kind is the collector, with its gem.
        MM.list_data[20] = 2;
        PS.money = 2000;
        var small = Choose(60057, Shop);
        Assert.Equal((1, 1600, 3), (PS.carType, PS.money, MM.list_data[20]));
        Assert.DoesNotContain(small.GetComponent<FlowerCarObjectManager>().cars, c => c.isChoiceActive);
        Choose(60057, Shop);
        Assert.Equal(3, MM.list_data[20]);
        Choose(60056, Shop);
        Assert.Equal((3, 0.7f, 1, 600), (PS.carType, GS.carSpeed, GS.historyCar[2], PS.money));
        Assert.True(MM.list_state[20]);
        Popped("자동차 수집가");
        Assert.Equal(1, MM.jewelryCount);

        // Hobbies: the fourth kind is the all-rounder; the player plays the hobby, then runs on.
        MM.list_data[19] = 3;
        Choose(60005);
        Assert.Equal((2, 4, 1), (PlayerSkillManager.instance.playerHobby, PlayScene.Player.playerActiveState, GS.historyHobby[1]));
        Assert.False(ChoiceHobbyManager.instance.hobbyObjects[1].gameObject.activeSelf);
        Assert.True(MM.list_state[19]);
        Assert.True(PlayScene.Until(() => PlayScene.Player.playerActiveState == 1 && GS.entireMapSpeed.x < 0, 3));
        Assert.Equal(2, MM.jewelryCount);

        // Houses: both kinds make the speculator.
        PS.money = 3000;
        Choose(60100, t => With<RealEstateManager>(t).houses = new[] { t, Items(1)[0] });
        Assert.Equal((1, 2000, 1), (PS.oldHouseType, PS.money, MM.list_data[21]));
        Choose(60101, t => With<RealEstateManager>(t).houses = new[] { Items(1)[0], t });
        Assert.Equal((2, 0), (PS.oldHouseType, PS.money));
        Popped("투기꾼");
        Assert.Equal(3, MM.jewelryCount);
        Assert.Empty(EngineHost.errors);
    }

    static void Rocks(InteractionObject t) => With<FireRockFall>(t).rocks = new[] { Obj("Rock 0"), Obj("Rock 1") }.Select(r => { r.SetActive(false); return r; }).ToArray();

    [Fact]
    public void FireRescues()
    {
        PlayScene.Story();
        // A rescue succeeds below 70; the first one after a fire put out earns "trust me" (10 gems at once).
        int gems = MM.Jewelry;
        Choose(60140, Rocks, r => r < 70);
        Assert.Equal(0, MainButtonManager.Instance.fireArchievementData[0]);
        Choose(60138, null, r => r < 70);
        Choose(60140, Rocks, r => r < 70);
        Assert.Equal((1, gems + 10, 500), (MainButtonManager.Instance.fireArchievementData[0], MM.Jewelry, PS.money));
        Popped("나만 믿어!");
        // A failed rescue: the rock falls and the fireman dies; the fifth such death is "sacrifice".
        MainButtonManager.Instance.fireArchievementData[1] = 4;
        var last = Choose(60141, Rocks, r => r >= 70);
        Assert.True(PlayScene.Player.isFiremanDead && last.GetComponent<FireRockFall>().rocks[0].activeSelf);
        Assert.True(RewindManager.Ins.ownerDeadObj.activeSelf);
        Assert.Equal((5, gems + 20), (MainButtonManager.Instance.fireArchievementData[1], MM.Jewelry));
        Popped("희생");
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void MiddleAndOldAge()
    {
        PlayScene.Story();
        // The office: one of the two events is played, the other is no longer offered.
        InteractionObject other = null;
        Choose(60086, t =>
        {
            With<TileInteractiveObjectController>(t);
            other = Items(1)[0];
            other.transform.SetParent(t.transform);
            other.isChoiceActive = true;
        });
        Assert.False(other.isChoiceActive);
        Assert.Equal((3f, 0.16f, 1), (PS.fame, PS.playerHappy, MM.jewelryCount));
        Popped("압도적인 감사");

        // Old age: swearing at the nurse costs money and happiness, gives health, and the wheelchair waits 2 s.
        PS.money = 500;
        PS.playerHp = 0.3f;
        Choose(60125, t => With<OldTileForGameManager>(t).poorObject = Obj("Poor"));
        Assert.Equal((400, 5), (PS.money, PlayScene.Player.playerActiveState));
        Assert.Equal(0.66f, PS.playerHp, 3);
        var thank = Choose(60127);
        Assert.Equal((0, 400), (thank.state, PS.money));
        Assert.True(PlayScene.Until(() => PlayScene.Player.playerActiveState == 1, 5));
        thank = Choose(60127);
        Assert.Equal((2, 250, 5f), (thank.state, PS.money, PS.fame));
        Assert.Equal(0.08f, PS.playerHappy, 3);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void ContactEvents()
    {
        PlayScene.Story();
        // The wife dies only while the player's health is at least 0.17; the fifth such loss is an achievement (no gem).
        PS.playerHappy = 0.5f;
        PS.playerHp = 0.1f;
        Assert.True(PlayScene.Reach(PlayScene.Tile(60129, 1)));
        Assert.False(PS.isWifeDead);
        PS.playerHp = 0.5f;
        MM.list_data[45] = 4;
        var death = PlayScene.Tile(60128, 2);
        Assert.True(PlayScene.Until(() => death.state == 1));
        Assert.True(PS.isWifeDead && MM.list_state[45] && !PlayScene.Body.gameObject.activeSelf);
        Assert.Equal(0.34f, PS.playerHappy, 3);
        Popped("홀로 남는 슬픔");
        Assert.True(PlayScene.Until(() => PlayScene.Body.gameObject.activeSelf && GS.entireMapSpeed.x < 0, 3));
        // Old age with a wife: she walks along by the house; the end of life: the clear achievements and counters.
        PS.girlFriendType = 2;
        PS.oldHouseType = 1;
        Assert.True(PlayScene.Reach(PlayScene.Tile(60103, 2)));
        Assert.True(SubObjectManager.ins.subObjects[11].activeSelf && PS.isOldWifeWith);
        PS.money = 5000;
        MM.list_data[1] = 1;
        PlayScene.Tile(60110, 2);
        Assert.True(PlayScene.Until(() => GS.clearCount == 1));
        Assert.Equal(0f, GS.entireMapSpeed.x);
        Assert.Equal(new[] { true, true, false, true }, new[] { MM.list_state[0], MM.list_state[1], MM.list_state[2], MM.list_state[27] });
        Assert.Equal((1, 1, 3), (GS.clearCount, MM.list_data[2], MM.jewelryCount));
        Popped("수전노");
        Assert.False(OptionButtonManager.Instance.GetComponent<UIButton>().enabled);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void CarRideKeepsItsSpeedThroughThePauseAndEndsWhenThePlayerGetsOut()
    {
        PlayScene.Story();
        var love = PlayScene.Trigger("ProposeTile", 50).AddComponent<ProposeTileManager>();   // the first love met after the ride
        (love.firstLove, love.marrageTime) = (Obj("FirstLove"), Obj("MarrageTime"));
        GS.carSpeed = 1f;
        Assert.True(PlayScene.Reach(PlayScene.Tile(60061, 1)));
        Assert.Equal((19, false, true), (PlayScene.Player.playerActiveState, PlayScene.Player.isJumpAble, PS.isCarProcessGoing));
        Assert.Equal(GameStateManager.mapSpeedX_1 * 2, GS.entireMapSpeed.x);
        var op = OptionButtonManager.Instance;
        op.Option_Button(op.gameDoingPauseUI);
        Assert.False(op.gameDoingPauseUI.activeSelf);           // no pause during the ride
        Assert.True(PlayScene.Reach(PlayScene.Trigger("EMERCAR", 1).transform));
        EngineHost.Frame();
        Assert.Equal((1, true, false, false), (PlayScene.Player.playerActiveState, PlayScene.Player.isJumpAble, PS.isCarProcessGoing, op.carStart));
        Assert.True(PS.isTimeScaleAble && PS.timeScaleTouch.activeSelf);
        Assert.Equal(GameStateManager.mapSpeedX_1, GS.entireMapSpeed.x);   // the base speed again, with or without a pause
        op.Option_Button(op.gameDoingPauseUI);
        Assert.True(op.gameDoingPauseUI.activeSelf);
        op.Option_Exit(op.gameDoingPauseUI);
        Assert.Equal(GameStateManager.mapSpeedX_1, GS.entireMapSpeed.x);
        Assert.Empty(EngineHost.errors);
    }
}
