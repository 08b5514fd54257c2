/*
 * Queues two popup texts on the menu's PopUpManager, then advances engine time and checks its
 * child count, the shown label and list_str, up to 6.7 s in all.
 */
using UnityEngine;
using Xunit;

// Achievement notices queue and show one at a time for 3 s each.
public class NoticeTests
{
    [Fact]
    public void AchievementPopupsShowOneAtATimeForThreeSecondsEach()
    {
        Scene.Menu(tap: false);
        var manager = PopUpManager.Instance;

        manager.PopUpCreate("a");
        manager.PopUpCreate("b");
        EngineHost.RunSeconds(1f);
        Assert.Equal(1, manager.transform.childCount);
        Assert.Equal("a", manager.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text);

        // At 3.1 s in all, "a" has left list_str and "b" alone is pending, yet one child remains;
        // its label is checked 0.6 s later.
        EngineHost.RunSeconds(2.1f);
        Assert.Equal(1, manager.transform.childCount);
        Assert.Equal(new[] { "b" }, manager.list_str);
        EngineHost.RunSeconds(0.6f);
        Assert.Equal("b", manager.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text);

        EngineHost.RunSeconds(3f);
        Assert.Equal(0, manager.transform.childCount);
        Assert.Empty(manager.list_str);
        Assert.Empty(EngineHost.errors);
    }
}
