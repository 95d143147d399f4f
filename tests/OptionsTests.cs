/// <summary>
/// Jobs J5 to J10, the option pages, through the start's own scene builders: the game boots, the
/// lobby opens Options (Escape or its Options button), a page is picked, changed and closed, and
/// the prefs file, the objects the page applies to and a second start are checked. Each test keeps
/// its prefs in a file of its own.
/// </summary>
public class OptionsTests : GameTest
{
    public OptionsTests() : base("options") { }

    /// <summary>Starts the game as `dotnet run --project start` does, with no persona name set, and skips the boot screen into the lobby.</summary>
    static void ToLobby() => BootToLobby(persona: null, spaceAt: 2, frames: 10);

    static ScreenItem Toggle(string text) => Host.Screen.Last(i => i.Kind == "Toggle" && i.Text.EndsWith("] " + text));

    static bool On(string toggle) => Toggle(toggle).Text.StartsWith("[x]");

    static void Click(string button) => ClickOn(Item("Button", button), frames: 3);

    static void Flip(string toggle) => ClickOn(Toggle(toggle), frames: 3);

    /// <summary>Opens Options from the lobby with Escape and picks a page from its list.</summary>
    static void OpenPage(string page)
    {
        Run(3, "0 key Escape");
        Click(page);
    }

    /// <summary>Clicks the lobby's "Level 1" node: the camera focuses it and its panel and scores show.</summary>
    static void FocusLevel1()
    {
        var node = UnityEngine.Object.FindObjectsOfType(typeof(LobbyNode)).Cast<LobbyNode>().Single(n => n.level.levelName == LevelScene.LevelName);
        Vector3 at = Camera.main.WorldToScreenPoint(node.transform.position);
        ClickAt(at.x, at.y, 30);
    }

    /// <summary>From the lobby: focuses "Level 1" and starts it.</summary>
    static void PlayLevel1()
    {
        FocusLevel1();
        Click("PLAY");
        Run(5);
        Assert.Equal(LevelScene.Name, Application.loadedLevelName);
    }

    string PrefsText => File.ReadAllText(prefs);

    static AudioSource Channel(string name) => AudioManager.am.transform.Find(name).GetComponent<AudioSource>();

    [Fact]
    public void J5_AudioPageSavesAndAppliesAtOnceAndKeepsForTheNextStart()
    {
        ToLobby();
        Run(3, "0 key Escape");
        Assert.Contains(Host.Screen, i => i.Kind == "Box" && i.Text == "Audio Options");
        var sliders = Host.Screen.Where(i => i.Kind == "HorizontalSlider").ToList(); // effects, then music
        ClickOn(sliders[1], 0.25f, frames: 3);
        ClickOn(sliders[0], 0.75f, frames: 3);
        Flip("Use Dynamic Music");
        Flip("Play Effects");

        Assert.Equal(0.25f, PlayerPrefs.GetFloat("MusicVol"), 3);
        Assert.Equal(0.75f, PlayerPrefs.GetFloat("FXVol"), 3);
        Assert.Contains("i\tDynOn\t0", PrefsText);
        Assert.Contains("i\tFXOn\t0", PrefsText);
        // Applied at once: the music lead plays at the new volume; effects are off.
        Assert.Equal(0.25f, Channel("Music Lead").volume, 3);
        Assert.Equal(0f, Channel("LowPri Effects 0").volume);

        Flip("Play Effects");
        Flip("Play Music");
        Assert.Equal(0.75f, Channel("LowPri Effects 0").volume, 3);
        Assert.Equal(0f, Channel("Music Lead").volume);
        Click("Back");
        Assert.DoesNotContain(Host.Screen, i => i.Text == "Audio Options");

        // The next start reads them back: the page shows them and the channels play by them.
        ToLobby();
        Assert.Equal(0f, Channel("Music Lead").volume);
        Assert.Equal(0.75f, Channel("LowPri Effects 0").volume, 3);
        Run(3, "0 key Escape");
        Assert.Equal(new[] { "0.75", "0.25" }, Host.Screen.Where(i => i.Kind == "HorizontalSlider").Select(i => i.Text));
        Assert.False(On("Play Music"));
        Assert.True(On("Play Effects"));
        Assert.False(On("Use Dynamic Music"));
    }

    [Fact]
    public void J6_GameplayPageSavesTheDifficultyShowsItsModifiersAndRefreshesTheLobbyScores()
    {
        // The first wave's delay of the level at Normal, to compare with.
        ToLobby();
        PlayerPrefs.SetInt("Difficulty", 2);
        PlayLevel1();
        float normalDelay = ScriptDepot.waveManager.packets[0].loadDelay;

        ToLobby();
        FocusLevel1();
        Assert.Contains(Host.Screen, i => i.Text == "Difficulty: Normal");

        Click("Options");
        Click("Gameplay");
        Assert.Contains(Host.Screen, i => i.Kind == "Box" && i.Text == "Game Options");
        Click("Normal");   // opens the list
        Click("Tricky");
        Assert.Equal(3, PlayerPrefs.GetInt("Difficulty"));
        string info = Host.Screen.Single(i => i.Text.StartsWith("Vector Health")).Text;
        Assert.Contains("Vector Health: +12.5", info);
        Assert.Contains("Planning Time: -15 seconds", info);

        Click("Back");
        Run(30);
        Assert.Contains(Host.Screen, i => i.Text == "Difficulty: Tricky");
        Assert.Contains(Host.Screen, i => i.Text == "Level 1   -  Tricky");

        // The level then gives 15 s less planning before its first wave, and its HUD says so.
        Click("PLAY");
        Run(5);
        Assert.Equal(LevelScene.Name, Application.loadedLevelName);
        Assert.Equal(normalDelay - 15, ScriptDepot.waveManager.packets[0].loadDelay);
        Assert.Contains(Host.Screen, i => i.Text == "Difficulty: Tricky");

        ToLobby();
        OpenPage("Gameplay");
        Assert.Contains(Host.Screen, i => i.Kind == "Button" && i.Text == "Tricky");
    }

    [Fact]
    public void J7_PerformancePageSavesEachSaverAndAppliesReducedSound()
    {
        ToLobby();
        OpenPage("Performance");
        foreach (var t in new[] { "Reduce Sound Effects", "Disable Number Bleeding", "Disable Camera Glow Effect", "Disable Backgrounds" })
            Flip(t);
        Click("Back");
        foreach (var key in new[] { "ReducedSound", "NoBleed", "NoGlow", "NoBackground" })
            Assert.Contains("i\t" + key + "\t1", PrefsText);
        Assert.Equal(1, typeof(AudioManager).GetField("qualMod", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AudioManager.am));

        ToLobby();
        Assert.Equal(1, typeof(AudioManager).GetField("qualMod", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AudioManager.am));
        OpenPage("Performance");
        Assert.True(On("Disable Number Bleeding") && On("Disable Camera Glow Effect") && On("Disable Backgrounds") && On("Reduce Sound Effects"));
        Click("Back");

        // The level wakes with them: no glow, no background, no numbers.
        PlayLevel1();
        Assert.False(ScriptDepot.mCamera.glow);
        Assert.Equal(0, ScriptDepot.backCamera.GetComponent<Camera>().cullingMask);
        Assert.Equal(0, Bleed());

        // Unticked from the system menu's Options, they come back as the page closes.
        ScriptDepot.sysGUI.OpenOptions(false);
        Run(3);
        Assert.DoesNotContain(Host.Screen, i => i.Text == "Gameplay" || i.Text == "Video");
        Click("Performance");
        Flip("Disable Number Bleeding");
        Flip("Disable Camera Glow Effect");
        Flip("Disable Backgrounds");
        ScriptDepot.sysGUI.CloseOptions(false);
        Run(3);
        Assert.True(ScriptDepot.mCamera.glow);
        Assert.Equal(1 << 8, ScriptDepot.backCamera.GetComponent<Camera>().cullingMask);
        Assert.Equal(1, Bleed());
        Assert.Contains("i\tNoGlow\t0", PrefsText);
    }

    /// <summary>Asks the level's NumberBleed for one number; how many it then shows.</summary>
    static int Bleed()
    {
        var emit = ScriptDepot.numberBleed.GetComponent<ParticleEmitter>();
        int before = emit.particles.Length;
        ScriptDepot.numberBleed.Bleed(ScriptDepot.theInterface.GetSelectMan().transform.up, Vector3.zero, 10);
        return emit.particles.Length - before;
    }

    [Fact]
    public void J8_LayoutSliderMovesTheHudPreviewAndIsSaved()
    {
        ToLobby();
        OpenPage("Layout");
        Run(30);
        float centred = Item("Label", "Level Name").Rect.x;
        Assert.True(centred > 0);   // spread 1 (the default): the status panel near the centre
        ClickOn(Host.Screen.Single(i => i.Kind == "HorizontalSlider"), 0f, frames: 3);
        Assert.Equal(0f, PlayerPrefs.GetFloat("IntSpread"));
        Assert.Equal(0f, Item("Label", "Level Name").Rect.x);   // spread 0: at the screen's edge
        Assert.Equal("0", Host.Screen.Single(i => i.Kind == "HorizontalSlider").Text);

        ToLobby();
        OpenPage("Layout");
        Assert.Equal("0", Host.Screen.Single(i => i.Kind == "HorizontalSlider").Text);
        Click("Back");

        // The level's HUD sits where the preview showed it: status at the left edge, resources at the right.
        PlayLevel1();
        Assert.Equal(0f, Host.Screen.Single(i => i.Kind == "Label" && i.Text.StartsWith(LevelScene.LevelName + " ")).Rect.x);
        var cache = Host.Screen.Single(i => i.Kind == "Label" && i.Text.StartsWith("Cache:"));
        Assert.True(cache.Rect.x > Screen.width / 2f + 128);

        // Moved from the system menu's Options, the live HUD follows the slider.
        ScriptDepot.sysGUI.OpenOptions(false);
        Run(3);
        Click("Layout");
        ClickOn(Host.Screen.Single(i => i.Kind == "HorizontalSlider"), 0.999f, frames: 3);
        Assert.Equal(1f, PlayerPrefs.GetFloat("IntSpread"), 2);
        Assert.Equal(centred, Host.Screen.Single(i => i.Kind == "Label" && i.Text.StartsWith(LevelScene.LevelName + " ")).Rect.x, 0);
    }

    [Fact]
    public void J9_SteamPageSavesAndAppliesToTheLiveSteamObjects()
    {
        ToLobby();
        OpenPage("Steam");
        Assert.True(On("Access Steam Leaderboards"));
        Flip("Pause Game on Steam Overlay");
        Flip("Access Steam Leaderboards");
        Flip("Use Friend-only Leaderboards");
        Assert.Contains("i\tOverlayPause\t1", PrefsText);
        Assert.Contains("i\tSubmitScores\t0", PrefsText);
        Assert.Contains("i\tFriendsOnly\t1", PrefsText);
        Assert.False(SteamAM.AM.scoreSubmit);
        Assert.True(GameUserBehavior.GUB.overlayPause);

        ToLobby();
        Assert.False(SteamAM.AM.scoreSubmit);
        Assert.True(GameUserBehavior.GUB.overlayPause);

        // Friends-only: the lobby's board downloads the friends' entries (in the stand-in Steam,
        // the player alone) of a board that holds the player's score.
        PlayerPrefs.SetInt("Difficulty", 2);
        var lb = GameLeaderboardBehaviour.LB;
        lb.PrepareLeaderboard("Level 1~2");
        Run(10);
        lb.StartCoroutine(lb.SubmitScore(75000, "Level 1~2", 3, 3, true));
        Run(10);
        FocusLevel1();
        Run(30);
        Assert.Contains(Host.Screen, i => i.Text == "SysAdmin\n\nPlayer\n");
    }

    [Fact]
    public void J10_VideoTestConfirmedIsSavedAndAppliedAtTheNextStart()
    {
        ToLobby();
        Assert.Equal(1024, Screen.width);
        OpenPage("Video");
        Click("1024 x 768  @60Hz");
        Click("1280 x 1024  @60Hz");
        Flip("Full Screen");
        Click("Test Changes");
        Assert.Equal((1280, 1024, false), (Screen.width, Screen.height, Screen.fullScreen));
        Click("Confirm");
        Run(300);
        Assert.Equal((1280, 1024, false), (Screen.width, Screen.height, Screen.fullScreen));
        Assert.Equal("1280^1024^0^60", PlayerPrefs.GetString("Video"));
        Assert.Contains(Host.Screen, i => i.Text == "Resolution change confirmed. Share and enjoy.");

        ToLobby();
        Assert.Equal((1280, 1024, false), (Screen.width, Screen.height, Screen.fullScreen));
    }

    [Fact]
    public void J10_VideoTestLeftToRunOutRevertsToTheOldSize()
    {
        ToLobby();
        OpenPage("Video");
        string before = PlayerPrefs.GetString("Video");
        Click("1024 x 768  @60Hz");
        Click("1600 x 900  @60Hz");
        Click("Test Changes");
        Assert.Equal(1600, Screen.width);
        Run(200);
        Assert.Equal(1600, Screen.width);
        Run(60);
        Assert.Equal((1024, 768), (Screen.width, Screen.height));
        Assert.Equal(before, PlayerPrefs.GetString("Video"));
        Assert.Contains(Host.Screen, i => i.Kind == "Box" && i.Text == "Resolution and Display" && i.Rect.x == 1024 / 2 - 100);

        // A second test left to run out goes back to the same old size, not to the size tried first.
        Click("1600 x 900  @60Hz");
        Click("1280 x 1024  @60Hz");
        Click("Test Change");
        Assert.Equal(1280, Screen.width);
        Run(260);
        Assert.Equal((1024, 768), (Screen.width, Screen.height));
        Assert.Equal(before, PlayerPrefs.GetString("Video"));

        ToLobby();
        Assert.Equal((1024, 768), (Screen.width, Screen.height));
    }

    [Fact]
    public void ResolutionListOffersOnlySizesOfAtLeast1024x768()
    {
        ToLobby();
        OpenPage("Video");
        Click("1024 x 768  @60Hz");
        var sizes = Host.Screen.Where(i => i.Kind == "Button" && i.Text.Contains(" x ")).Select(i => i.Text).Skip(1).ToList();
        Assert.NotEmpty(sizes);
        foreach (var s in sizes)
        {
            var wh = s.Split("  @")[0].Split(" x ").Select(int.Parse).ToArray();
            Assert.True(wh[0] >= 1024 && wh[1] >= 768, s);
        }
    }

    [Fact]
    public void ReopenedOptionsOpenThePageLastLookedAt()
    {
        ToLobby();
        OpenPage("Steam");
        Assert.Contains(Host.Screen, i => i.Kind == "Box" && i.Text == "Steam Options");
        Click("Back");
        OpenPage("Steam");
        Assert.Contains(Host.Screen, i => i.Kind == "Box" && i.Text == "Steam Options");
        Assert.DoesNotContain(Host.Screen, i => i.Kind == "Box" && i.Text == "Audio Options");
    }
}
