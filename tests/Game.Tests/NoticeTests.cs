using UnityEngine;
using Xunit;

// J13: achievement notices queue and show one at a time for 3 s each.
public class NoticeTests
{
    [Fact]
    public void AchievementPopupsShowOneAtATimeForThreeSecondsEach()
    {
        EngineHost.Reset();
        var prefab = EngineHost.Prefab("PopUp");
        var anim = prefab.AddComponent<UI2DSpriteAnimation>();
        anim.frames = new[] { new Sprite(), new Sprite(), new Sprite() };
        anim.framesPerSecond = 10;
        anim.loop = false;
        prefab.AddComponent<PopUpUiCtl>();
        new GameObject("Label").transform.SetParent(prefab.transform);
        prefab.transform.GetChild(0).gameObject.AddComponent<UILabel>();
        var manager = new GameObject("PopUpManager").AddComponent<PopUpManager>();
        manager.popup_Ui = prefab;
        manager.target = manager.transform;

        manager.PopUpCreate("a");
        manager.PopUpCreate("b");
        EngineHost.RunSeconds(1f);
        Assert.Equal(1, manager.transform.childCount);
        Assert.Equal("a", manager.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text);

        EngineHost.RunSeconds(2.1f);
        Assert.Equal(1, manager.transform.childCount);
        Assert.Equal(new[] { "b" }, manager.list_str);
        EngineHost.RunSeconds(0.5f);
        Assert.Equal("b", manager.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text);

        EngineHost.RunSeconds(3f);
        Assert.Equal(0, manager.transform.childCount);
        Assert.Empty(manager.list_str);
        Assert.Empty(EngineHost.errors);
    }
}
