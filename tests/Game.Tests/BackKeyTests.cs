/*
 * Drives the game's back-key handling and its network wait popup through the engine host. Each
 * test builds the menu scene and opens screens through the button managers. It then presses Escape
 * or taps, advances frames or seconds, and checks which GameObjects are active. The helpers find
 * panels by child index under the menu's parent transform and through manager singletons, so the
 * tests depend on the order of the scene's hierarchy. Every test ends by requiring
 * EngineHost.errors to be empty, so anything recorded there during the sequence fails it.
 */
using System.IO;
using UnityEngine;
using Xunit;

// Escape does what each screen's UserInputBackkey.type says.
// The network wait popup hides itself after 12 s with the network notice; while shown, taps are ignored.
public class BackKeyTests
{
    /// <summary>
    /// The menu screens are siblings of the MainMenuManager's object, so child indices under its
    /// parent pick them: 3 is the gallery, 4 the shop, 8 the room holder and 9 the wall.
    /// </summary>
    static Transform Menu(MainMenuManager m) => m.transform.parent;
    static GameObject Exit => OptionButtonManager.Instance.exitPanel;
    static GameObject Notice => ServerManager.instance.popupObj;
    static GameObject Process => ServerManager.instance.ProcessPopupObj;
    /// <summary>
    /// The key press alone changes nothing; one frame must run so the scripts can read the input
    /// before the test asserts.
    /// </summary>
    static void Escape() { Input.PressKey(KeyCode.Escape); EngineHost.Frame(); }

    static GameObject OpenShop(MainMenuManager m)
    {
        // The shop's first child has a second child that holds the two tab objects, which are
        // passed to Market_Button with the shop itself.
        var shop = Menu(m).GetChild(4);
        var tabs = shop.GetChild(0).GetChild(1);
        MainButtonManager.Instance.Market_Button(shop.gameObject, tabs.GetChild(0).gameObject, tabs.GetChild(1).gameObject);
        return shop.gameObject;
    }

    [Fact]
    public void EscapeLeavesTheShopSavingThenOffersTheExit()
    {
        var m = Scene.Menu();
        var shop = OpenShop(m);
        Assert.True(shop.activeSelf);
        // The first press only leaves the shop, and it writes LIGData.json under
        // persistentDataPath. A second press is needed to reach the exit panel, because no screen
        // is open by then.
        Escape();
        Assert.False(shop.activeSelf);
        Assert.False(Exit.activeSelf);
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "LIGData.json")));

        Escape();
        Assert.True(Exit.activeSelf);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void EscapeOnTheMenuScreensClosesTheTopOneOnly()
    {
        var m = Scene.Menu();
        var b = MainButtonManager.Instance;
        var gallery = Menu(m).GetChild(3).gameObject;
        var message = gallery.transform.GetChild(0).GetChild(3).GetChild(0).gameObject;
        var room = Menu(m).GetChild(8).GetChild(0).gameObject;
        var wall = Menu(m).GetChild(9).gameObject;

        // Type 1: the gallery page stays while a photo's text is up, then closes.
        m.ga_State[0] = true;
        // Setting ga_State[0] unlocks photo 0, so clicking list_Ga_Obj[0] brings up its text.
        b.Gallary_In_Button();
        b.Gallary_Click_Photo(m.list_Ga_Obj[0]);
        Escape();
        Assert.True(gallery.activeSelf);
        b.Gallary_Click_No();
        Escape();
        Assert.False(gallery.activeSelf);
        Assert.False(Exit.activeSelf);

        // Type 2: the gallery view goes home unless the gallery page is open.
        b.Gallary_Button(room, wall);
        // Waiting 1.5 s outlasts the 1.4 s curtain swap timed in the gallery tests, so the wall is
        // up before the page opens.
        EngineHost.RunSeconds(1.5f);
        b.Gallary_In_Button();
        b.Gallary_Click_Photo(m.list_Ga_Obj[0]);
        Escape();
        EngineHost.RunSeconds(1.5f);
        Assert.True(wall.activeSelf);
        Assert.True(gallery.activeSelf);
        b.Gallary_Click_No();
        // Only after the text and the page are closed does the next press swap the wall back to
        // the room, again after the curtain time.
        b.UiExit();
        Escape();
        EngineHost.RunSeconds(1.5f);
        Assert.True(room.activeSelf);
        Assert.False(wall.activeSelf);

        // Types 4 and 5: the coupon input closes empty and the shop stays; the shop stays under a dialog.
        var shop = OpenShop(m);
        var coupon = shop.transform.GetChild(3).gameObject;
        // The first entry of the first tab opens the coupon input at shop child 3. Its value is
        // filled so the test can see Escape clear it back to the empty string.
        b.Shop_List_Button(shop.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(0).gameObject);
        coupon.GetComponent<UIInput>().value = "code";
        Escape();
        Assert.False(coupon.activeSelf);
        Assert.False(shop.transform.GetChild(5).gameObject.activeSelf);
        Assert.Equal("", coupon.GetComponent<UIInput>().value);
        Assert.True(shop.activeSelf);
        // The second entry opens a dialog, and the shop must survive the press that closes it.
        b.Shop_List_Button(shop.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(1).gameObject);
        Escape();
        Assert.True(shop.activeSelf);
        // Hiding shop child 0/2 and moving the scrollbar to 0.5 sets up the plain shop. There
        // Escape closes the shop and resets the scroll to 0, but it does not open the exit.
        shop.transform.GetChild(0).GetChild(2).gameObject.SetActive(false);
        shop.transform.GetChild(2).GetComponent<UIScrollBar>().value = 0.5f;
        Escape();
        Assert.False(shop.activeSelf);
        Assert.Equal(0f, shop.transform.GetChild(2).GetComponent<UIScrollBar>().value);
        Assert.False(Exit.activeSelf);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void EscapeOffersTheExitInTheMenuAndThePauseInPlay()
    {
        Scene.Menu();
        var op = OptionButtonManager.Instance;
        var pause = op.gameDoingPauseUI;

        // Type 6 waits while a screen is open, then opens the exit panel.
        op.Option_Button(op.b);
        Escape();
        Assert.False(Exit.activeSelf);
        op.Option_Exit(op.b);
        Escape();
        Assert.True(Exit.activeSelf);

        // In play ("Story"): each press opens the pause or closes it (type 0), as often as pressed; not while rewinding.
        op.SetClickNo();
        MainButtonManager.Instance.Start_Button();
        // Two rounds show that the open/close toggle repeats, rather than working once.
        for (int i = 0; i < 2; i++)
        {
            Escape();
            Assert.True(pause.activeSelf);
            Assert.False(Exit.activeSelf);
            Escape();
            Assert.False(pause.activeSelf);
        }
        RewindManager.Ins.Rewind();
        Escape();
        Assert.False(pause.activeSelf);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void NetworkWaitIgnoresTapsAndEndsAfter12SecondsWithTheNotice()
    {
        // mainStart is checked below against the taps pressed in this test.
        var m = Scene.Menu(tap: false);
        MainButtonManager.Instance.lig_language = 1;
        Process.SetActive(true);
        Input.PressMouse();
        // 11.9 s stays under the 12 s limit; the 0.2 s below brings the total to 12.1 s, which
        // crosses it.
        EngineHost.RunSeconds(11.9f);
        Assert.False(m.mainStart);
        Assert.True(Process.activeSelf);
        Assert.False(Notice.activeSelf);

        EngineHost.RunSeconds(0.2f);
        Assert.False(Process.activeSelf);
        Assert.True(Notice.activeSelf);
        Assert.Equal("The network situation is bad.\n Please try again.", ServerManager.instance.popupLabel.text);
        // Once the popup has hidden itself, a tap reaches the menu and sets mainStart.
        Input.PressMouse();
        EngineHost.Frame();
        Assert.True(m.mainStart);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void NetworkNoticeIsInTheChosenLanguageAndNotShownWhenTheWaitEndsEarlier()
    {
        Scene.Menu();
        string korean = "네트워크 상황이 좋지 않습니다.\n 다시 시도해주세요.";
        // The array is indexed by lig_language 0 to 5, and index 5 reuses the text at index 0.
        string[] texts = { korean, "The network situation is bad.\n Please try again.", "ネットワーク状況が良くありません\n再試行してください。", "网络情况不好。\n请再试一次。", "網絡情況不好。\n請再試一次。", korean };
        for (int lang = 0; lang < 6; lang++)
        {
            MainButtonManager.Instance.lig_language = lang;
            // The notice is hidden each round so that the assertion sees only this round's
            // showing.
            Notice.SetActive(false);
            Process.SetActive(true);
            EngineHost.RunSeconds(12.1f, 0.5f);
            Assert.False(Process.activeSelf);
            Assert.Equal(texts[lang], ServerManager.instance.popupLabel.text);
            Assert.True(Notice.activeSelf);
        }

        // Hidden at 6 s and shown again: no notice at the first 12 s, the wait counts anew.
        Notice.SetActive(false);
        Process.SetActive(true);
        EngineHost.RunSeconds(6f, 0.5f);
        // Hiding at 6 s and waiting 7 s more makes 13 s since the first show with no notice, so
        // time spent hidden does not count toward the limit.
        Process.SetActive(false);
        EngineHost.RunSeconds(7f, 0.5f);
        Assert.False(Notice.activeSelf);
        Process.SetActive(true);
        // After it is shown again, 11 s is still under 12 s, so the popup stays.
        EngineHost.RunSeconds(11f, 0.5f);
        Assert.True(Process.activeSelf);
        Assert.False(Notice.activeSelf);

        // Another language: the popup hides itself and no notice shows.
        MainButtonManager.Instance.lig_language = 6;
        // The extra 1.1 s brings the new wait to 12.1 s, and language 6 lies outside the 0 to 5
        // texts checked above.
        EngineHost.RunSeconds(1.1f, 0.5f);
        Assert.False(Process.activeSelf);
        Assert.False(Notice.activeSelf);
        Assert.Empty(EngineHost.errors);
    }
}
