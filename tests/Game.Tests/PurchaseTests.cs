/*
 * Buys gem packs through the shop buttons and checks what is granted, saved and shown, and when
 * the police offer pops up. BuyPack walks the shop, gem tab, price and yes steps in the order the
 * UI needs. A purchase counts as unpaid unless PayNextPurchase was called just before, and an
 * unpaid one shows the notice popup.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

// Gem packs through the billing stand-in (unpaid unless the test pays), and the police offer.
public class PurchaseTests
{
    static Transform Panel => MainMenuManager.Instance.transform.parent.GetChild(4).GetChild(0);
    static GameObject Confirm => Panel.GetChild(6).gameObject;
    static GameObject Notice => ServerManager.instance.popupObj;

    /// <summary>Opens the shop, its gem tab, and the pack's confirmation, then answers "yes".</summary>
    static GameObject BuyPack(string name)
    {
        var b = MainButtonManager.Instance;
        GameObject shopTab = Panel.GetChild(1).GetChild(0).gameObject, gemTab = Panel.GetChild(1).GetChild(1).gameObject;
        b.Market_Button(Panel.parent.gameObject, shopTab, gemTab);
        b.Jewelry_Button(shopTab, gemTab);
        // GameObject.Find only finds active objects, so the gem tab has to be open before the pack
        // is looked up.
        var pack = GameObject.Find(name);
        b.Jewelry_Price_Button(pack);
        Assert.True(Confirm.activeSelf);
        b.Jewelry_In_Button_Yes(Confirm, Panel.GetChild(4).GetChild(0).gameObject);
        Assert.False(Confirm.activeSelf);
        return pack;
    }

    [Fact]
    public void UnpaidPackGivesNothingAndTellsThePlayer()
    {
        var m = Scene.Menu();
        // Language 1 selects the English texts checked below.
        MainButtonManager.Instance.lig_language = 1;
        BuyPack("J_Set_Money");
        Assert.Equal("Purchase 150 Gems + Police officer\n+ 20 Skip Ad tickets.", Confirm.transform.GetChild(0).GetChild(2).GetComponent<UILabel>().text);
        Assert.Equal(0, m.Jewelry);
        Assert.Equal(0, m.police_buy);
        Assert.Equal(0, m.movie_skip_count);
        Assert.True(Notice.activeSelf);
        Assert.Equal("The purchase was not completed.", ServerManager.instance.popupLabel.text);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void PaidPoliceSetGrantsItsPartsOnceAndIsSaved()
    {
        // Both menus share one data folder, so the second loads what the first saved.
        string folder = Scene.NewDataFolder();
        var m = Scene.Menu(dataFolder: folder);
        BillingStandIn.PayNextPurchase();
        var set = BuyPack("J_Set_Money");
        Assert.False(Notice.activeSelf);
        // A bought set shows its fourth child and can no longer be tapped.
        Assert.True(set.transform.GetChild(3).gameObject.activeSelf);
        Assert.False(set.GetComponent<UIButton>().enabled);

        BuyPack("J_Set_Money");   // the next answer is unpaid again; reopening the shop checks the store's receipts
        Assert.True(Notice.activeSelf);
        Assert.Empty(EngineHost.errors);
        // Checked in memory and after a reload, the grants appear once despite the second attempt.
        Granted(m);
        Granted(Scene.Menu(dataFolder: folder));   // as saved
    }

    static void Granted(MainMenuManager m)
    {
        Assert.Equal(150, m.Jewelry);
        Assert.Equal(1, m.police_buy);
        Assert.Equal(20, m.movie_skip_count);
        Assert.True(m.movie_skip);
    }

    [Fact]
    public void PoliceOfferShowsFromFiveClearsUntilDismissed()
    {
        string folder = Scene.NewDataFolder();
        var first = Scene.Menu(tap: false, dataFolder: folder);
        // Four clears is one short: after a tap and three frames the offer stays hidden.
        GameStateManager.Instance.clearCount = 4;
        Input.PressMouse();
        EngineHost.Frames(3);
        Assert.False(first.policePopupManager.popup.activeSelf);

        GameStateManager.Instance.clearCount = 5;
        // Saved so the next menu loads five clears and shows the offer on start.
        ADHDataManager.instance.SaveLIGDataToLocal();
        var offer = Scene.Menu(dataFolder: folder).policePopupManager;
        Assert.True(offer.popup.activeSelf);

        MainButtonManager.Instance.PurchasePolice(offer.gameObject);
        Assert.False(offer.popup.activeSelf);
        Assert.True(Notice.activeSelf);   // the store was asked and answered unpaid

        // Once the offer has been dismissed it stays hidden on later loads, with the clear count
        // unchanged.
        Assert.False(Scene.Menu(dataFolder: folder).policePopupManager.popup.activeSelf);
        Assert.Equal(5, GameStateManager.Instance.clearCount);
        Assert.Empty(EngineHost.errors);
    }
}
