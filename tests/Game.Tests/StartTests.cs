/*
 * Drives one menu scene through its start sequence with a simulated tap and stepped frames, then
 * restarts and checks that a new menu instance comes up without the title.
 */
using UnityEngine;
using Xunit;

// The title shows with the start music; the first tap fades it and shows the menu; a restart skips it.
public class StartTests
{
    /// <summary>
    /// Relies on the menu buttons being the second child of the manager's parent, so reordering
    /// that hierarchy breaks these checks.
    /// </summary>
    static GameObject MenuButtons(MainMenuManager m) => m.transform.parent.GetChild(1).gameObject;

    [Fact]
    public void FirstTapLeavesTheTitleAndRestartSkipsIt()
    {
        var m = Scene.Menu(tap: false);
        Assert.True(m.title_Logo.gameObject.activeInHierarchy);
        Assert.False(MenuButtons(m).activeInHierarchy);
        Assert.Equal("02_bgm_Start", SoundManager.currentMusic);
        // The same 10 is expected later as the share reward label's text.
        Assert.Equal(10, m.list_data_end[3]);

        Input.PressMouse();
        EngineHost.Frames(30);
        Assert.True(m.mainStart);
        Assert.True(m.title_Logo.GetComponent<TweenAlpha>().value < 1f);
        Assert.True(MenuButtons(m).activeInHierarchy);
        Assert.Equal("10", m.uILabelShareReward.text);

        OptionButtonManager.Instance.Restart_Button();
        EngineHost.Frames(3);
        var again = MainMenuManager.Instance;
        // Restart must replace the manager instance, so the checks below run against fresh state.
        Assert.NotSame(m, again);
        Assert.False(again.title_Logo.gameObject.activeInHierarchy);
        Assert.False(again.tap_Start.gameObject.activeInHierarchy);
        Assert.Empty(EngineHost.errors);
    }
}
