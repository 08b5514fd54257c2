/*
 * Drives the menu's gallery and achievement pages through MainButtonManager and reads the results
 * back from the UI components. Each row in list_obj uses fixed child slots: children 0 and 1 swap
 * when the row is complete, and child 3 holds the fill sprite (0), the success mark (1) and the
 * count label (2). Progress comes from list_data for the main rows and from fireArchievementData
 * for the fire rows. Unlocks come from ga_State and fireEndCount. The Home and Gallery buttons
 * swap the room and the wall behind a timed curtain. The gold title is read only when the menu
 * starts from saved data.
 */
using UnityEngine;
using Xunit;

// The gallery shows unlocked photos and plays them; the achievements page shows each row's progress;
// completed achievements light their icons; Home/Gallery swap the backgrounds behind the curtain.
public class GalleryTests
{
    /// <summary>
    /// The gallery/achievement panel is child 3 of the menu's parent. Its child 0 is the gallery
    /// page, child 1 the achievement page and child 2 the shared scrollbar.
    /// </summary>
    static Transform Menu(MainMenuManager m) => m.transform.parent;
    static Transform Panel(MainMenuManager m) => Menu(m).GetChild(3);
    static Transform Row(MainMenuManager m, int i) => m.list_obj[i].transform;

    [Fact]
    public void GalleryShowsAndPlaysUnlockedPhotosAndAchievementsShowProgress()
    {
        var m = Scene.Menu();
        var b = MainButtonManager.Instance;
        // Photo 3 is unlocked, and row 1 gets progress 1 toward its goal of 2, which shows as
        // "1/2" with a fill of 0.5.
        m.ga_State[3] = true;
        m.list_data[1] = 1;
        var room = Menu(m).GetChild(8).GetChild(0).gameObject;
        var wall = Menu(m).GetChild(9).gameObject;
        var curtain = Menu(m).GetChild(7).gameObject;

        // The curtain comes up at once; by 0.8 s the room and wall have swapped behind it, and by
        // 1.4 s the curtain is gone.
        b.Gallary_Button(room, wall);
        Assert.True(curtain.activeSelf);
        EngineHost.RunSeconds(0.8f);
        Assert.False(room.activeSelf);
        Assert.True(wall.activeSelf);
        Assert.True(curtain.activeSelf);
        EngineHost.RunSeconds(0.6f);
        Assert.False(curtain.activeSelf);

        b.Gallary_In_Button();
        var photo = m.list_Ga_Obj[3];
        // An unlocked slot shows spr_Gallary at its own index and keeps its button enabled; the
        // locked slot 4 is disabled.
        Assert.Same(m.spr_Gallary[3], photo.transform.GetChild(0).GetComponent<UI2DSprite>().sprite2D);
        Assert.True(photo.GetComponent<UIButton>().enabled);
        Assert.False(m.list_Ga_Obj[4].GetComponent<UIButton>().enabled);
        b.Gallary_Click_Photo(photo);
        var viewer = Panel(m).GetChild(0).GetChild(3);
        Assert.True(viewer.GetChild(0).gameObject.activeSelf);
        Assert.Equal("photo 3", viewer.GetChild(0).GetChild(2).GetComponent<UILabel>().text);
        // The clip played is the viewer's second child at the photo's index (3 here, 52 in the
        // fire test), and it runs at 7 frames per second.
        b.Gallary_Click_Yes();
        var clip = viewer.GetChild(1).GetChild(3).GetComponent<UI2DSpriteAnimation>();
        Assert.False(viewer.GetChild(0).gameObject.activeSelf);
        Assert.True(clip.gameObject.activeInHierarchy);
        Assert.Equal(7, clip.framesPerSecond);
        b.Gallary_Yes_Exit();
        Assert.False(clip.gameObject.activeSelf);

        b.Achievement_Button();
        Assert.False(Panel(m).GetChild(0).gameObject.activeSelf);
        Assert.True(Panel(m).GetChild(1).gameObject.activeSelf);
        Assert.Equal("1/2", Row(m, 1).GetChild(3).GetChild(2).GetComponent<UILabel>().text);
        Assert.Equal(0.5f, Row(m, 1).GetChild(3).GetChild(0).GetComponent<UI2DSprite>().fillAmount);

        b.UiExit();
        Assert.False(Panel(m).gameObject.activeSelf);
        // Home_Button takes the wall and room in the reverse order from Gallary_Button, and it
        // takes the same 1.4 s.
        b.Home_Button(wall, room);
        EngineHost.RunSeconds(1.4f);
        Assert.True(room.activeSelf);
        Assert.False(wall.activeSelf);
        Assert.False(curtain.activeSelf);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void AchievementRowsShowFillAndCountAndCompletedOnesClampAndFireRowsFollowTheirGoals()
    {
        var m = Scene.Menu();
        var b = MainButtonManager.Instance;
        // A row's fill is its count over its goal, so 2 of 5 gives 0.4. A count past its goal is
        // clamped in list_data itself, so 15 of 10 becomes 10 and the row shows as complete.
        m.list_data[2] = 2;     // of 5
        m.list_data[3] = 15;    // of 10
        // The fire rows have goals of 1 and 5. A count of 7 on the second row shows as "5/5" with
        // success, while 0 on the first stays "0/1".
        b.fireArchievementData = new[] { 0, 7 };
        b.Achievement_Button();

        var open = Row(m, 2);
        Assert.Equal(0.4f, open.GetChild(3).GetChild(0).GetComponent<UI2DSprite>().fillAmount, 4);
        Assert.Equal("2/5", open.GetChild(3).GetChild(2).GetComponent<UILabel>().text);
        Assert.True(open.GetChild(0).gameObject.activeSelf && !open.GetChild(1).gameObject.activeSelf);
        Assert.Equal("0/1", Row(m, 0).GetChild(3).GetChild(2).GetComponent<UILabel>().text);
        var done = Row(m, 3);
        Assert.Equal(10, m.list_data[3]);
        Assert.Equal("10/10", done.GetChild(3).GetChild(2).GetComponent<UILabel>().text);
        Assert.True(!done.GetChild(0).gameObject.activeSelf && done.GetChild(1).gameObject.activeSelf);
        Assert.True(!done.GetChild(3).GetChild(0).gameObject.activeSelf && done.GetChild(3).GetChild(1).gameObject.activeSelf);

        // Fire rows: goal 1 and goal 5, success shown at the goal, the count clamped.
        var fire = b.firearchievement;
        Assert.Equal("0/1", fire[0].transform.GetChild(3).GetChild(2).GetComponent<UILabel>().text);
        Assert.False(fire[0].transform.GetChild(1).gameObject.activeSelf);
        Assert.Equal("5/5", fire[1].transform.GetChild(3).GetChild(2).GetComponent<UILabel>().text);
        Assert.True(fire[1].transform.GetChild(1).gameObject.activeSelf && fire[1].transform.GetChild(3).GetChild(1).gameObject.activeSelf);
        // With {1, 3}, the first fire row meets its goal, and the second shows 3 of 5 with a fill
        // of 0.6.
        b.fireArchievementData = new[] { 1, 3 };
        b.Achievement_Button();
        Assert.True(fire[0].transform.GetChild(1).gameObject.activeSelf);
        Assert.Equal("3/5", fire[1].transform.GetChild(3).GetChild(2).GetComponent<UILabel>().text);
        Assert.Equal(0.6f, fire[1].transform.GetChild(3).GetChild(0).GetComponent<UI2DSprite>().fillAmount, 4);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void GalleryAndAchievementPagesKeepTheirOwnScrollUntilClosed()
    {
        var m = Scene.Menu();
        var b = MainButtonManager.Instance;
        // One scrollbar serves both pages, and each page restores the value it last had. UiExit
        // resets the scroll to 0 for both pages.
        var bar = Panel(m).GetChild(2).GetComponent<UIScrollBar>();
        b.Gallary_In_Button();
        bar.value = 0.3f;
        b.Achievement_Button();
        Assert.Equal(0f, bar.value);
        bar.value = 0.8f;
        b.Gallary_In_Button();
        Assert.Equal(0.3f, bar.value);
        b.Achievement_Button();
        Assert.Equal(0.8f, bar.value);

        b.UiExit();
        Assert.Equal(0f, bar.value);
        b.Gallary_In_Button();
        Assert.Equal(0f, bar.value);
        b.Achievement_Button();
        Assert.Equal(0f, bar.value);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void FirePhotosUnlockFromTheirEndingsAndPlayAsPhotos50To52()
    {
        var m = Scene.Menu();
        var b = MainButtonManager.Instance;
        // fireEndCount entries map to photos 50, 51 and 52. A nonzero count unlocks the slot with
        // the successSpr at the same index, and a zero leaves it disabled.
        b.fireEndCount = new[] { 1, 0, 2 };
        b.Gallary_In_Button();
        Assert.Same(b.successSpr[0], m.list_Ga_Obj[50].GetComponent<UI2DSprite>().sprite2D);
        Assert.True(m.list_Ga_Obj[50].GetComponent<UIButton>().enabled);
        Assert.False(m.list_Ga_Obj[51].GetComponent<UIButton>().enabled);
        Assert.Same(b.successSpr[2], m.list_Ga_Obj[52].GetComponent<UI2DSprite>().sprite2D);

        // Fire photos are opened through GallaryClickFireObj instead of Gallary_Click_Photo, but
        // they share the viewer and Gallary_Click_Yes.
        b.GallaryClickFireObj(m.list_Ga_Obj[52]);
        var viewer = Panel(m).GetChild(0).GetChild(3);
        Assert.Equal("photo 52", viewer.GetChild(0).GetChild(2).GetComponent<UILabel>().text);
        b.Gallary_Click_Yes();
        Assert.True(viewer.GetChild(1).GetChild(52).gameObject.activeSelf);
        Assert.False(viewer.GetChild(1).GetChild(50).gameObject.activeSelf);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void CompletedAchievementsLightIconsTheRoomItemAndAfterAchievement7TheGoldTitle()
    {
        // A fresh data folder keeps saved progress from elsewhere from showing the gold title
        // before the test has set anything.
        string data = Scene.NewDataFolder();
        var m = Scene.Menu(dataFolder: data);
        var b = MainButtonManager.Instance;
        var title = b.gold_title.transform.GetChild(0).gameObject;
        var roomItem = Menu(m).GetChild(8).GetChild(0).GetChild(0).GetChild(0).GetChild(10).gameObject;
        Assert.False(title.activeSelf);
        m.list_data[6] = 100;
        m.list_data[7] = 200;
        // Fire counts of 1 and 4 against goals of 1 and 5 light fireIconObj[0] but not [1].
        // Opening the gallery is what marks list_state and lights the icons and the room item.
        b.fireArchievementData = new[] { 1, 4 };
        b.Gallary_Button(Menu(m).GetChild(8).GetChild(0).gameObject, Menu(m).GetChild(9).gameObject);
        Assert.True(m.list_state[6] && m.list_state[7]);
        Assert.True(m.icon.transform.GetChild(6).gameObject.activeSelf);
        Assert.False(m.icon.transform.GetChild(5).gameObject.activeSelf);
        Assert.True(roomItem.activeSelf);
        Assert.True(b.fireIconObj[0].activeSelf);
        Assert.False(b.fireIconObj[1].activeSelf);
        // Achievement 7 is complete, yet the title stays hidden in this session; it appears only
        // after the save and a restart reload the menu.
        Assert.False(title.activeSelf);

        // The title shows from the saved achievement when the menu starts again.
        ADHDataManager.instance.SaveLIGDataToLocal();
        OptionButtonManager.Instance.Restart_Button();
        // Three frames let the restarted menu start before its new MainButtonManager instance is
        // read.
        EngineHost.Frames(3);
        Assert.True(MainButtonManager.Instance.gold_title.transform.GetChild(0).gameObject.activeSelf);
        Assert.Empty(EngineHost.errors);
    }
}
