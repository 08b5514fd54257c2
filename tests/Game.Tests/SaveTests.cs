/*
 * Earns gems and a room, restarts, and checks that the new menu loads them from the local save and
 * that the backup holds them. A save that cannot be parsed leaves the defaults in place.
 */
using GameServer;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

// What the player earns is saved locally, loaded when the menu starts, and backed up.
public class SaveTests
{
    [Fact]
    public void GemsAndBoughtRoomComeBackAfterRestart()
    {
        var m = Scene.Menu();
        var b = MainButtonManager.Instance;
        Transform shop = m.transform.parent.GetChild(4), panel = shop.GetChild(0);
        GameObject shopTab = panel.GetChild(1).GetChild(0).gameObject, gemTab = panel.GetChild(1).GetChild(1).gameObject;
        b.Market_Button(shop.gameObject, shopTab, gemTab);
        b.Jewelry_Button(shopTab, gemTab);
        // Marks the 600-gem purchase as paid so the pack is granted.
        BillingStandIn.PayNextPurchase();
        b.Jewelry_Price_Button(GameObject.Find("J_600_Money"));
        b.Jewelry_In_Button_Yes(panel.GetChild(6).gameObject, panel.GetChild(4).GetChild(0).gameObject);

        b.Shop_Button(shopTab, gemTab);
        panel.GetChild(0).GetChild(0).GetChild(49).GetComponent<UIButton>().OnClick();   // room 49, 20 gems
        b.Shop_In_Yes_Button(panel.GetChild(4).GetChild(0).gameObject, panel.GetChild(2).GetChild(1).gameObject);
        b.Shop_In_Bg_Button(panel.GetChild(2).GetChild(2).gameObject);
        b.Shop_UiExit(shop.GetChild(2).gameObject, shop.gameObject);
        // 600 from the pack minus 20 for the room.
        Assert.Equal(580, m.Jewelry);

        // Restart rebuilds the scene, so a new menu instance must load the saved values.
        OptionButtonManager.Instance.Restart_Button();
        EngineHost.Frames(3);
        var again = MainMenuManager.Instance;
        Assert.NotSame(m, again);
        Assert.Equal(580, again.Jewelry);
        Assert.True(again.buy_State_1[49] && again.buy_State_2[49]);
        // Room 49 sets background sprite 1; rooms count up from there, with 50 giving sprite 2.
        Assert.Equal(again.babyRoom_spr[1], again.babyRoom_bg.GetComponent<UI2DSprite>().sprite2D);
        Assert.Contains("\"Jewelry\":580", GameServerApi.LoadBackup(ServerManager.instance.deviceID));
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void WithoutAReadableSaveTheDefaultsStand()
    {
        string folder = Scene.NewDataFolder();
        var fresh = Scene.Menu(dataFolder: folder);
        Defaults(fresh);

        // A cut-off JSON text; loading it fails and the next menu keeps the defaults.
        ADHDataManager.instance.SaveJsontoLocal("{\"Jewelry\":");
        Defaults(Scene.Menu(dataFolder: folder));
        Assert.Single(EngineHost.errors);   // the unreadable save, logged as Unity logs an exception in Awake
    }

    /// <summary>
    /// What a menu shows with nothing loaded: no gems, tickets or items, and the share reward still
    /// open.
    /// </summary>
    static void Defaults(MainMenuManager m)
    {
        Assert.Equal(0, m.Jewelry);
        Assert.Equal(0, m.movie_skip_count);
        Assert.DoesNotContain(true, m.buy_State_1);
        Assert.DoesNotContain(true, m.buy_State_2);
        Assert.DoesNotContain(true, m.list_state);
        Assert.Equal("10", m.uILabelShareReward.text);
    }
}
