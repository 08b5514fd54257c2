/*
 * Buys, equips and refuses items in the gem shop, checks the interstitial count on exit, and
 * enters coupons. Open builds a menu with a set gem count and opens the shop, filling the fields
 * that Cell, Buy and Toggle read, so it runs before them. In the item flags, buy_State_1 marks an
 * item owned and buy_State_2 marks it equipped; unequipping clears only the second.
 */
using UnityEngine;
using Xunit;

// Gem shop (buying, group rules, shortage, owned items, exits) and coupon (local codes, server refusal).
public class ShopTests
{
    MainMenuManager m;
    MainButtonManager b;
    Transform shop, panel;

    void Open(int gems, string folder = null)
    {
        m = Scene.Menu(dataFolder: folder);
        b = MainButtonManager.Instance;
        m.Jewelry = gems;
        shop = m.transform.parent.GetChild(4);
        panel = shop.GetChild(0);
        b.Market_Button(shop.gameObject, panel.GetChild(1).GetChild(0).gameObject, panel.GetChild(1).GetChild(1).gameObject);
    }

    /// <summary>
    /// Child item of the All list, so the index equals the item number.
    /// </summary>
    GameObject Cell(int item) => panel.GetChild(0).GetChild(0).GetChild(item).gameObject;
    GameObject Dialog => panel.GetChild(2).gameObject;
    UILabel GemLabel => panel.GetChild(4).GetChild(0).GetComponent<UILabel>();

    /// <summary>Taps the item in the "All" list, says yes, and confirms the result.</summary>
    void Buy(int item)
    {
        Cell(item).GetComponent<UIButton>().OnClick();
        b.Shop_In_Yes_Button(GemLabel.gameObject, Dialog.transform.GetChild(1).gameObject);
        // Child 1 is the shortage notice and child 2 the success message; Buy closes whichever the
        // yes produced, so it also works with too few gems.
        var result = Dialog.transform.GetChild(Dialog.transform.GetChild(1).gameObject.activeSelf ? 1 : 2).gameObject;
        b.Shop_In_Bg_Button(result);
    }

    /// <summary>
    /// Child 2 of a cell is its on/off switch for an owned item.
    /// </summary>
    void Toggle(int item) => b.Shop_OnOff_Change(Cell(item).transform.GetChild(2).gameObject);

    [Fact]
    public void BuyingAPlacePaysItsPriceAndEquipsIt()
    {
        Open(100);
        Assert.True(shop.gameObject.activeSelf);
        Assert.Equal("100", GemLabel.text);
        Assert.Equal("40", Cell(33).transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text);

        var placeTab = panel.GetChild(3).GetChild(3).gameObject;
        b.Shop_Menu_Button(placeTab);
        Assert.False(panel.GetChild(0).GetChild(0).gameObject.activeSelf);
        Assert.True(panel.GetChild(0).GetChild(3).gameObject.activeSelf);
        var cell = panel.GetChild(0).GetChild(3).GetChild(0).gameObject;   // item 33
        cell.GetComponent<UIButton>().OnClick();
        Assert.True(Dialog.activeSelf);
        Assert.Equal(m.shop_text_list[33], Dialog.transform.GetChild(0).GetChild(2).GetComponent<UILabel>().text);
        b.Shop_In_Yes_Button(GemLabel.gameObject, Dialog.transform.GetChild(1).gameObject);
        // 100 minus the price of 40 shown on the cell.
        Assert.Equal(60, m.Jewelry);
        Assert.Equal("60", GemLabel.text);
        Assert.True(Dialog.transform.GetChild(2).gameObject.activeSelf);
        b.Shop_In_Bg_Button(Dialog.transform.GetChild(2).gameObject);
        Assert.False(Dialog.activeSelf);
        // Buying both owns and equips the item.
        Assert.True(m.buy_State_1[33] && m.buy_State_2[33]);
        Assert.True(cell.transform.GetChild(2).GetChild(1).gameObject.activeSelf);   // equipped mark

        cell.GetComponent<UIButton>().OnClick();                                     // owned: its info, no second purchase
        Assert.True(panel.GetChild(8).gameObject.activeSelf);
        Assert.Equal(m.shop_text_list[33], panel.GetChild(8).GetChild(0).GetChild(0).GetComponent<UILabel>().text);
        Assert.Equal(60, m.Jewelry);

        b.Shop_UiExit(shop.GetChild(2).gameObject, shop.gameObject);
        Assert.False(shop.gameObject.activeSelf);
        // Exiting the shop writes the local save.
        var saved = JsonUtility.FromJson<LIGDataClass>(ADHDataManager.instance.LoadJsonFromLocal());
        Assert.True(saved.buy_State_2[33]);
        Assert.Equal(60, saved.Jewelry);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void EachGroupKeepsOneItemEquippedAndTheRoomFollowsIt()
    {
        var folder = Scene.NewDataFolder();
        // A kept folder lets the end of the test reload what was saved.
        Open(500, folder);
        // Places 33-42: a purchase unequips the whole group; 38 and 40 exclude only each other when equipped by tap.
        Buy(33); Buy(38);
        Assert.False(m.buy_State_2[33]);
        Buy(40);
        Assert.False(m.buy_State_2[38]);
        Toggle(33);
        Assert.True(m.buy_State_2[33] && m.buy_State_2[40]);
        Toggle(38);
        Assert.True(m.buy_State_2[33] && m.buy_State_2[38] && !m.buy_State_2[40]);
        Assert.True(m.buy_State_1[40]);

        // Rooms 49-53 set the baby-room background; unequipping restores the default.
        var room = m.babyRoom_bg.GetComponent<UI2DSprite>();
        Buy(50);
        Assert.Equal(m.babyRoom_spr[2], room.sprite2D);
        Buy(52);
        Assert.False(m.buy_State_2[50]);
        Assert.Equal(m.babyRoom_spr[4], room.sprite2D);
        Toggle(52);
        // Unequipping the shown room restores sprite 0 even though room 50 is still owned.
        Assert.Equal(m.babyRoom_spr[0], room.sprite2D);
        Toggle(50);
        Assert.Equal(m.babyRoom_spr[2], room.sprite2D);

        // Room objects 54-57: only the equipped one shows.
        Buy(55);
        Assert.True(m.babyRoom_Obj[1].activeSelf);
        Buy(57);
        Assert.False(m.babyRoom_Obj[1].activeSelf || m.buy_State_2[55]);
        Assert.True(m.babyRoom_Obj[3].activeSelf);
        // Three places at 40 and four room items at 20: 500 - 120 - 80 = 300.
        Assert.Equal(500 - 3 * 40 - 4 * 20, m.Jewelry);

        b.Shop_UiExit(shop.GetChild(2).gameObject, shop.gameObject);
        m = Scene.Menu(dataFolder: folder);
        // The reloaded menu keeps the equipped room 50 and object 57, which Toggle and Buy left on
        // before the save.
        MainButtonManager.Instance.BabyRoomInit();
        Assert.Equal(m.babyRoom_spr[2], m.babyRoom_bg.GetComponent<UI2DSprite>().sprite2D);
        Assert.True(m.babyRoom_Obj[3].activeSelf);
        Assert.False(m.babyRoom_Obj[1].activeSelf);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void TooFewGemsShowsTheShortageAndBuysNothing()
    {
        Open(39);
        Cell(33).GetComponent<UIButton>().OnClick();
        var shortage = Dialog.transform.GetChild(1).gameObject;
        // 39 gems for a 40-gem item: yes shows the shortage notice and hides the item text.
        b.Shop_In_Yes_Button(GemLabel.gameObject, shortage);
        Assert.True(shortage.activeSelf);
        Assert.False(Dialog.transform.GetChild(0).gameObject.activeSelf);
        Assert.Equal(39, m.Jewelry);
        b.Shop_In_Bg_Button(shortage);
        Assert.False(Dialog.activeSelf);
        Assert.False(m.buy_State_1[33]);
        Cell(33).GetComponent<UIButton>().OnClick();                                 // still offered for sale
        Assert.True(Dialog.activeSelf);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void EveryThirdShopExitAsksForTheInterstitial()
    {
        Open(0);
        var counts = new int[3];
        for (int i = 0; i < 3; i++)
        {
            b.Market_Button(shop.gameObject, panel.GetChild(1).GetChild(0).gameObject, panel.GetChild(1).GetChild(1).gameObject);
            b.Shop_UiExit(shop.GetChild(2).gameObject, shop.gameObject);
            // The exit counter goes 1, 2, then back to 0 on the third exit, the one that asks for
            // the interstitial.
            counts[i] = SoundManager.GetAdTime();
        }
        Assert.Equal(new[] { 1, 2, 0 }, counts);
        Assert.Empty(EngineHost.errors);
    }

    // Coupon
    GameObject Coupon => shop.GetChild(3).gameObject;

    void Enter(string code)
    {
        // Cell 0 opens the coupon input; its field starts empty each time, which Cupon_Exit
        // ensures by clearing it.
        Cell(0).GetComponent<UIButton>().OnClick();
        Assert.Equal("", Coupon.GetComponent<UIInput>().value);
        Coupon.GetComponent<UIInput>().value = code;
        b.Cupon_Input(Coupon, null, shop.GetChild(5).gameObject);
    }

    [Fact]
    public void LocalCouponSetsItsFlagSavesBacksUpAndTellsThePlayer()
    {
        Open(0);
        // Language 1 gives the English confirmation checked below.
        b.lig_language = 1;
        Enter("5바이트");
        Assert.True(m.localCoupon[0]);
        Assert.False(Coupon.activeSelf || shop.GetChild(5).gameObject.activeSelf);
        Assert.True(JsonUtility.FromJson<LIGDataClass>(ADHDataManager.instance.LoadJsonFromLocal()).localCoupon[0]);
        // Spaces are dropped so the backup's JSON spacing does not matter.
        Assert.Contains("\"localCoupon\":[true", GameServer.GameServerApi.LoadBackup(ServerManager.instance.deviceID).Replace(" ", ""));
        Assert.Equal("Coupon has been entered.", ServerManager.instance.popupLabel.text);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void EachLocalCodeSetsItsOwnFlagAndOtherCodesAreRefused()
    {
        Open(0);
        string[] codes = { "5바이트", "크리에이터쿠폰", "개드립", "와이고수" };
        // Codes 1 to 3 are entered in turn; each sets its own flag and keeps the earlier ones, and
        // code 0 is never entered.
        for (int i = 1; i < 4; i++)
        {
            Enter(codes[i]);
            Assert.Equal(new[] { false, i >= 1, i >= 2, i >= 3 }, m.localCoupon);
        }
        foreach (var code in new[] { "ABC123", "" })
        {
            // Clearing the label first shows the refusal text is written anew for each code, the
            // empty one included.
            ServerManager.instance.popupLabel.text = "";
            Enter(code);
            Assert.Equal("유효하지 않은 쿠폰입니다.", ServerManager.instance.popupLabel.text);
        }
        // Refused codes leave the untouched first flag false.
        Assert.False(m.localCoupon[0]);

        Cell(0).GetComponent<UIButton>().OnClick();
        Coupon.GetComponent<UIInput>().value = "typed";
        // Exit hides the input and clears what was typed.
        b.Cupon_Exit(Coupon, shop.GetChild(5).gameObject);
        Assert.False(Coupon.activeSelf);
        Assert.Equal("", Coupon.GetComponent<UIInput>().value);
        Assert.Empty(EngineHost.errors);
    }
}
