/*
 * Checks the free-reward strip and the share reward on the menu. Each of the nine slots pays
 * SlotGems gems and then blocks the button for SlotWait seconds. Skip tickets pay a slot while
 * movie_skip is on; otherwise the rewarded video does. The local save is read back through Saved.
 */
using UnityEngine;
using Xunit;

// Free reward (skip tickets or the rewarded video; per-slot gems and cooldowns) and share (10 gems once).
public class RewardShareTests
{
    /// <summary>
    /// Gems per slot in order; the nine add up to 51.
    /// </summary>
    static readonly int[] SlotGems = { 4, 4, 5, 5, 6, 6, 6, 7, 8 };
    static readonly float[] SlotWait = { 10, 30, 30, 30, 60, 120, 180, 300, 600 };

    static Transform FreeButton(MainMenuManager m) => m.transform.parent.GetChild(1).GetChild(0);
    static GameObject RewardPanel(MainMenuManager m) => m.transform.parent.GetChild(2).gameObject;
    static LIGDataClass Saved() => JsonUtility.FromJson<LIGDataClass>(ADHDataManager.instance.LoadJsonFromLocal());

    [Fact]
    public void SkipTicketFillsTheNextSlotAndTheCooldownCountsDown()
    {
        var m = Scene.Menu();
        var b = MainButtonManager.Instance;
        m.movie_skip = true;
        m.movie_skip_count = 2;
        var free = FreeButton(m);

        b.FreeReward_Button();
        Assert.True(RewardPanel(m).activeSelf);
        // With tickets on, yes pays slot 0 at once, marks it used and spends one ticket.
        b.FreeReward_Button_Yes();
        Assert.False(RewardPanel(m).activeSelf);
        Assert.Equal(4, m.Jewelry);
        Assert.True(m.movie_list_off[0].activeSelf);
        Assert.False(m.movie_list_on[0].activeSelf);
        Assert.Equal(1, m.movie_skip_count);
        Assert.Equal(4, Saved().Jewelry);

        EngineHost.RunSeconds(4f);
        Assert.Equal(m.movie_button_spr[1], free.GetComponent<UI2DSprite>().sprite2D);
        // Four of slot 0's ten seconds have passed, so the cooldown slider stands at 0.4.
        Assert.Equal(0.4f, free.GetChild(0).GetComponent<UISlider>().value, 2);
        Assert.Equal("00:05", free.GetChild(0).GetChild(0).GetComponent<UILabel>().text);
        // The remaining time runs out, so the button is free again and shows the one ticket left.
        EngineHost.RunSeconds(6.1f);
        Assert.False(m.movie_State);
        Assert.False(free.GetChild(0).gameObject.activeSelf);
        Assert.Equal(m.movie_button_spr[2], free.GetComponent<UI2DSprite>().sprite2D);
        Assert.Equal("x1", free.GetChild(1).GetChild(1).GetComponent<UILabel>().text);

        b.FreeReward_Button();
        b.FreeReward_Button_Yes();
        // The last ticket pays slot 1's 4 gems and turns ticket use off.
        Assert.Equal(8, m.Jewelry);
        Assert.False(m.movie_skip);
        EngineHost.RunSeconds(30.1f);
        Assert.Equal(m.movie_button_spr[0], free.GetComponent<UI2DSprite>().sprite2D);
        Assert.Equal(m.text_Num[2], free.GetChild(1).GetChild(0).GetComponent<UI2DSprite>().sprite2D);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void RewardedVideoGivesEachSlotItsGemsAndCooldownUntilTheStripResets()
    {
        var m = Scene.Menu();
        var b = MainButtonManager.Instance;
        for (int n = 0; n < 9; n++)
        {
            int before = m.Jewelry;
            b.FreeReward_Button();
            b.FreeReward_Button_Yes();
            Assert.Equal(before + SlotGems[n], m.Jewelry);
            Assert.Equal(0, m.movie_skip_count);
            // One second short of the slot's wait, the button must still refuse to open the panel.
            EngineHost.RunSeconds(SlotWait[n] - 1f, 1f);
            b.FreeReward_Button();                       // still waiting: the panel does not open
            Assert.False(RewardPanel(m).activeSelf);
            EngineHost.RunSeconds(2f, 1f);
            Assert.False(m.movie_State);
        }
        // All nine slots: 4+4+5+5+6+6+6+7+8 = 51 gems.
        Assert.Equal(51, m.Jewelry);

        // After the ninth slot the strip resets, so the next reward is slot 0's 4 gems again: 51 +
        // 4 = 55.
        b.FreeReward_Button();                           // a full strip starts again at slot 1
        Assert.All(m.movie_list_on, o => Assert.True(o.activeSelf));
        b.FreeReward_Button_Yes();
        Assert.Equal(55, m.Jewelry);
        Assert.Equal(1, b.movie_count);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void FirstShareGivesTenGemsOnce()
    {
        var m = Scene.Menu();
        var b = MainButtonManager.Instance;
        var share = m.transform.parent.GetChild(1).GetChild(4);
        var info = share.GetChild(1).gameObject;

        b.Share_Button(info);
        Assert.True(info.activeSelf);
        b.Share_Yes(info);
        Assert.StartsWith("https://", Application.lastOpenedURL);
        Assert.False(info.activeSelf);
        Assert.Equal(10, m.Jewelry);
        // The reward label turns to "-" once claimed; a fresh save shows "10".
        Assert.Equal("-", m.uILabelShareReward.text);
        Assert.Equal(m.spr[1], share.GetComponent<UI2DSprite>().sprite2D);
        Assert.True(ServerManager.instance.popupObj.activeSelf);
        Assert.Contains("10", ServerManager.instance.popupLabel.text);
        Assert.True(Saved().share_state);
        Assert.Equal(10, Saved().Jewelry);

        // A second share pays nothing, and No only closes the info.
        b.Share_Button(info);
        b.Share_Yes(info);
        Assert.Equal(10, m.Jewelry);
        b.Share_Button(info);
        b.Share_No(info);
        Assert.False(info.activeSelf);
        Assert.Empty(EngineHost.errors);
    }
}
