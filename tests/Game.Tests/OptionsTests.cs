/*
 * Each test first builds the menu scene with Scene.Menu, then calls public methods of
 * OptionButtonManager, LanguageButton and ServerManager directly, as button clicks would. Results
 * are read from the singletons: GameStateManager fields, Time.timeScale, SoundManager mute and
 * volume, and the ServerManager notice popup and its label. gameState picks what Option_Button
 * opens: 2 opens the pause overlay and 5 opens panel b. Option_Exit restores the map speed from
 * carStart, start_job_sellect and map_option. The restart test builds the scene twice on one data
 * folder, so it checks what the first build saved.
 */
using UnityEngine;
using Xunit;

// The language picker and the pause menu's labels per language.
// The options panel in the menu, the pause overlay in play, and their settings, links, exit panel and sign-in.
public class OptionsTests
{
    /// <summary>
    /// These are expression-bodied, so each use reads the current Instance. The restart test relies
    /// on that after its second Scene.Menu.
    /// </summary>
    static OptionButtonManager Op => OptionButtonManager.Instance;
    static GameStateManager State => GameStateManager.Instance;
    static GameObject Notice => ServerManager.instance.popupObj;
    static string NoticeText => ServerManager.instance.popupLabel.text;

    /// <summary>
    /// Picker rows start at child index 2, so row r is child r + 2 (row 2 is child 4). A row counts
    /// as selected when its child 1 is active and its child 0 is not.
    /// </summary>
    static bool Selected(Transform picker, int row) => picker.GetChild(row + 2).GetChild(1).gameObject.activeSelf && !picker.GetChild(row + 2).GetChild(0).gameObject.activeSelf;

    [Fact]
    public void LanguagePickerHighlightsTheChosenRowAndYesClosesIt()
    {
        Scene.Menu();
        var lang = LanguageButton.Instance;
        var picker = lang.transform.GetChild(0);
        // lang_num is set directly, so SetLanguageUi alone must open the picker and mark row 2
        // before any setter runs.
        lang.lang_num = 2;
        lang.SetLanguageUi();
        Assert.True(picker.gameObject.activeInHierarchy);
        Assert.True(Selected(picker, 2));
        Assert.False(Selected(picker, 0));

        // The setter order matches the row index, from Kor_Set for row 0 to Ch_Burn_Set for row 4.
        // After each call exactly that row must be selected.
        System.Action[] setters = { lang.Kor_Set, lang.Eng_Set, lang.Jp_Set, lang.Ch_Gan_Set, lang.Ch_Burn_Set };
        for (int row = 0; row < 5; row++)
        {
            setters[row]();
            Assert.Equal(row, lang.lang_num);
            for (int other = 0; other < 5; other++) Assert.Equal(other == row, Selected(picker, other));
        }

        // Yes hides the picker and shows the server notice with a fixed text.
        lang.Lang_Yes();
        Assert.False(picker.gameObject.activeSelf);
        Assert.True(Notice.activeSelf);
        Assert.Equal("준비중입니다.", NoticeText);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void PauseLabelsLoadForTheLanguageAndOthersUseKorean()
    {
        Scene.Menu();
        State.gameState = 2;
        var pause = Op.gameDoingPauseUI.GetComponent<PauseLanguageUI>();
        // first holds the expected textObj[0] label and last the expected individualObj[3] label,
        // both indexed by lig_language 0 to 4.
        string[] first = { "일시정지", "Pause", "一時停止", "暂停", "暫停" }, last = { "아니오", "No", "いいえ", "否", "否" };
        // 7 lies outside 0 to 4, so its expectation falls back to index 0, the Korean labels.
        foreach (int lang in new[] { 0, 1, 2, 3, 4, 7 })
        {
            MainButtonManager.Instance.lig_language = lang;
            // With gameState 2 the option button opens the pause overlay, and
            // OffActiveGameDoingPause closes it before the next language.
            Op.Option_Button(Op.b);
            Assert.True(pause.gameObject.activeSelf);
            Assert.Equal(first[lang > 4 ? 0 : lang], pause.textObj[0].text);
            Assert.Equal(last[lang > 4 ? 0 : lang], pause.individualObj[3].text);
            Assert.All(pause.textObj, l => Assert.NotEmpty(l.text));
            Op.OffActiveGameDoingPause();
        }
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void OptionsPanelOpensInTheMenuSetsSoundAndCloses()
    {
        Scene.Menu();
        var panel = Op.b;
        Op.Option_Button(panel);
        Assert.True(panel.activeSelf);
        // The panel shows the device's unique identifier as its ID text, and the mute box starts
        // unticked.
        Assert.Equal(SystemInfo.deviceUniqueIdentifier, Op.uILabel.text);
        Assert.False(Op.checkingBox.activeSelf);
        Assert.False(State.isGameStart);

        // One Sound_Check ticks the box and mutes music and sound together.
        Op.Sound_Check(Op.checkingBox);
        Assert.True(Op.checkingBox.activeSelf);
        Assert.True(SoundManager.GetMusicMuted() && SoundManager.GetSoundMuted());
        Op.musicSlider.value = 0.25f;
        Op.SetMusicVolume(Op.musicSlider);
        Assert.Equal(0.25f, SoundManager.GetMusicVolume());

        Op.Naver_Button();
        Assert.Equal("http://community.example/studio", Application.lastOpenedURL);
        Op.MoreGames_Button();
        Assert.Equal("https://store.example/developer", Application.lastOpenedURL);

        // The close is checked only after two frames. The panel must then be hidden, with
        // Time.timeScale back at 1.
        Op.Option_Exit(panel);
        EngineHost.Frames(2);
        Assert.False(panel.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void PlayOpensThePauseOtherStatesTheOptionsAndClosingRestoresTheMapSpeed()
    {
        Scene.Menu();
        var pause = Op.gameDoingPauseUI;
        State.gameState = 2;
        Op.Option_Button(Op.b);
        Assert.True(pause.activeSelf);
        Assert.False(Op.b.activeSelf);

        // No job choice, map option or car: the base speed; a car: the speed saved for it; job choice or map option: kept.
        foreach (var (car, job, option, expected) in new[] { (false, false, false, GameStateManager.mapSpeedX_1), (true, false, false, -3f), (false, true, false, 0f), (false, false, true, 0f) })
        {
            // Each case starts from a stopped map, isGameStart false, timeScale 0 and ex_mapSpeed
            // -3, so the speed Option_Exit picks is visible. The car case, for example, gets -3
            // back.
            Op.carStart = car; Op.ex_mapSpeed = -3f;
            State.start_job_sellect = job; State.map_option = option;
            State.entireMapSpeed.x = 0f; State.isGameStart = false; Time.timeScale = 0f;
            PlayerStateManager.Instance.isTimeScaleAble = car;
            PlayerStateManager.Instance.timeScaleTouch.SetActive(false);
            Op.Option_Exit(pause);
            Assert.False(pause.activeSelf);
            Assert.Equal(expected, State.entireMapSpeed.x);
            Assert.True(State.isGameStart);
            Assert.Equal(1f, Time.timeScale);
            // timeScaleTouch comes back only in the car case, the one where isTimeScaleAble was
            // set true.
            Assert.Equal(car, PlayerStateManager.Instance.timeScaleTouch.activeSelf);
        }

        // A car ride running: neither the pause nor the options open; paused (5): the options, not during an event.
        PlayerStateManager.Instance.isCarProcessGoing = true;
        // While isCarProcessGoing is set, Option_Button opens neither overlay.
        Op.Option_Button(Op.b);
        Assert.False(pause.activeSelf);
        Assert.False(Op.b.activeSelf);
        PlayerStateManager.Instance.isCarProcessGoing = false;
        // In state 5 the option button opens panel b, but only while isEvnetDoing is false.
        State.gameState = 5;
        PlayerStateManager.Instance.isEvnetDoing = true;
        Op.Option_Button(Op.b);
        Assert.False(Op.b.activeSelf);
        PlayerStateManager.Instance.isEvnetDoing = false;
        Op.Option_Button(Op.b);
        Assert.True(Op.b.activeSelf);
        Assert.False(pause.activeSelf);
        Assert.False(State.isGameStart);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void PauseHoldsState5AndTimeUntilReleasedThenPlayResumesWhenStarted()
    {
        Scene.Menu();
        State.gameState = 2;
        // isGamePause takes effect on the next frame: the state becomes 5 and time stops.
        Op.isGamePause = true;
        EngineHost.Frame();
        Assert.Equal(5, State.gameState);
        Assert.Equal(0f, Time.timeScale);

        Op.isGamePause = false;
        State.isGameStart = false;
        // Releasing the pause restores timeScale 1, but the state stays 5 until a frame runs with
        // isGameStart true.
        EngineHost.Frame();
        Assert.Equal(5, State.gameState);
        Assert.Equal(1f, Time.timeScale);
        State.isGameStart = true;
        EngineHost.Frame();
        Assert.Equal(2, State.gameState);

        // During a rewind the time scale is left to the rewind.
        State.IsRewind = true;
        // 3 is neither 0 nor 1, so an unchanged value shows that the frame left the time scale
        // alone while IsRewind was set.
        Time.timeScale = 3f;
        EngineHost.Frame();
        Assert.Equal(3f, Time.timeScale);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void VolumesMuteAndReviewCountSurviveARestartOfTheApp()
    {
        // Both Scene.Menu calls share this fresh folder, so the second build loads what the first
        // one saved.
        string data = Scene.NewDataFolder();
        Scene.Menu(dataFolder: data);
        Op.soundSlider.value = 0.4f;
        Op.SetSoundVolume(Op.soundSlider);
        Op.Sound_Check(Op.checkingBox);
        Application.lastOpenedURL = null;
        // After Review_Button the test expects reviewCount 2, an opened URL and the review popup
        // still hidden.
        Op.Review_Button();
        Assert.Equal(2, State.reviewCount);
        Assert.NotNull(Application.lastOpenedURL);
        Assert.False(GoogleManager.instance.reviewPopup.activeSelf);

        Scene.Menu(dataFolder: data);
        Assert.Equal(0.4f, Op.soundSlider.value);
        // Music volume was never changed, so it reloads at 1, while sound reloads at 0.4.
        Assert.Equal(1f, Op.musicSlider.value);
        Assert.Equal(2, State.reviewCount);
        Assert.False(GoogleManager.instance.reviewPopup.activeSelf);
        Op.Option_Button(Op.b);
        // The mute set before the restart reloads as a ticked box. One toggle then unmutes both
        // channels.
        Assert.True(Op.checkingBox.activeSelf);
        Op.Sound_Check(Op.checkingBox);
        Assert.False(SoundManager.GetMusicMuted() || SoundManager.GetSoundMuted());
        Assert.False(Op.checkingBox.activeSelf);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void ExitPanelNoResumesAndYesQuits()
    {
        Scene.Menu();
        Op.exitPanel.SetActive(true);
        // In the menu, No hides the panel and leaves timeScale at 1.
        Op.SetClickNo();
        Assert.False(Op.exitPanel.activeSelf);
        Assert.Equal(1f, Time.timeScale);

        MainButtonManager.Instance.Start_Button();   // in play
        var player = PlayerObjectManager.ins;
        // playStyle is set to 3 so that each close's reset to 0 can be observed.
        player.playStyle = 3;
        // In play, SetClickNo and CloseTheDoor must act alike: the map returns to base speed, the
        // game is started, playStyle becomes 0 and the time touch shows.
        foreach (System.Action close in new System.Action[] { Op.SetClickNo, Op.CloseTheDoor })
        {
            Op.exitPanel.SetActive(true);
            State.entireMapSpeed.x = 0f; State.isGameStart = false;
            close();
            Assert.False(Op.exitPanel.activeSelf);
            Assert.Equal(GameStateManager.mapSpeedX_1, State.entireMapSpeed.x);
            Assert.True(State.isGameStart);
            Assert.Equal(0, player.playStyle);
            Assert.True(PlayerStateManager.Instance.timeScaleTouch.activeSelf);
        }

        // quitRequested is cleared first, so only SetClickYes can set it.
        Application.quitRequested = false;
        Op.SetClickYes();
        Assert.True(Application.quitRequested);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void CloudAndAchievementsNeedSignInAndTheFailedSignInStartsWithTheDeviceId()
    {
        Scene.Menu();
        string[] login = { "로그인이 필요합니다.", "Login is required.", "ログインが必要です。", "需要登录。", "需要登錄。" };
        for (int lang = 0; lang < 5; lang++)
        {
            MainButtonManager.Instance.lig_language = lang;
            // With no signed-in user, each of the three calls must show the login notice in the
            // text for lig_language.
            foreach (System.Action call in new System.Action[] { Op.SaveServerData, Op.Load_Button, Op.ShowRewardUI })
            {
                Notice.SetActive(false);
                call();
                Assert.True(Notice.activeSelf);
                Assert.Equal(login[lang], NoticeText);
            }
        }

        // A reinstalled game: no local save, the server's backup for this device comes back.
        MainMenuManager.Instance.Jewelry = 77;
        // This saves locally and backs up to the server, then deletes LIGData.json and clears
        // Jewelry and deviceID, as a reinstall would leave them.
        ADHDataManager.instance.SaveLIGDataToLocal();
        ServerManager.instance.UserDataBackup();
        System.IO.File.Delete(System.IO.Path.Combine(Application.persistentDataPath, "LIGData.json"));
        MainMenuManager.Instance.Jewelry = 0;
        ServerManager.instance.deviceID = null;
        // With deviceID null, ShowRewardUI must take it from SystemInfo and restore Jewelry 77
        // from the backup. It must also fill the userId label and TestLiveOps.
        Op.ShowRewardUI();
        Assert.Equal(77, MainMenuManager.Instance.Jewelry);
        string id = SystemInfo.deviceUniqueIdentifier;
        Assert.Equal(id, ServerManager.instance.deviceID);
        Assert.Equal("USER ID : " + id, ServerManager.instance.userId.text);
        Assert.Equal(id, TestLiveOps.instance.userId);
        // These two calls are only required to log no errors.
        Op.CallListCloudData();
        Op.GameLogout();
        Assert.Empty(EngineHost.errors);
    }
}
