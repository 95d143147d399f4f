/// <summary>
/// Jobs J15 (the system menu in a level), J16 (the change log) and J17 (the credits) through the
/// start's builders: the boot scene, the lobby, the level scene "Level01" and the "Credits" scene.
/// Each test keeps its prefs in a file of its own.
/// </summary>
public class SystemTests : GameTest
{
    public SystemTests() : base("system") { }

    /// <summary>Boots into the lobby, then loads the level and runs its first frames.</summary>
    static void OpenLevel()
    {
        // Loads the level scene straight after the lobby, without choosing it from the lobby's
        // map.
        BootToLobby();
        Host.LoadScene(LevelScene.Name);
        Run(2);
    }

    /// <summary>A menu entry slid open (a closed menu parks its entries further left).</summary>
    static ScreenItem Entry(string text) =>
        Host.Screen.LastOrDefault(i => i.Kind == "Button" && i.Text == text && Math.Abs(i.Rect.x - (Screen.width / 2f - 100)) < 1);

    /// <summary>
    /// True only for an entry at its open position, Screen.width / 2 - 100 to within a pixel; at a
    /// width of 1024 that is x = 412. An entry parked further left by a closed menu gives false.
    /// </summary>
    static bool Shows(string text) => Entry(text) != null;

    /// <summary>
    /// Clicks the button's centre, truncated to whole pixels, then runs the given number of frames
    /// (30 by default) so the menu can react and slide.
    /// </summary>
    static void Click(ScreenItem b, int frames = 30) =>
        ClickAt((int)(b.Rect.x + b.Rect.width / 2), (int)(b.Rect.y + b.Rect.height / 2), frames);

    static void Choose(string entry, int frames = 30)
    {
        var b = Entry(entry);
        // Fails here, naming the missing entry, instead of throwing later on a null button.
        Assert.NotNull(b);
        Click(b, frames);
    }

    /// <summary>
    /// Presses Escape on the first frame of a 30-frame run, long enough for the menu to finish
    /// sliding.
    /// </summary>
    static void Escape() => Run(30, "0 key Escape");

    /// <summary>
    /// Reads a private instance field by name; a renamed field makes GetField return null and the
    /// call throw.
    /// </summary>
    static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

    /// <summary>
    /// Single requires exactly one change-log entry in the scene.
    /// </summary>
    static SystemChangeLogAction ChangeLogEntry =>
        UnityEngine.Object.FindObjectsOfType(typeof(SystemChangeLogAction)).Cast<SystemChangeLogAction>().Single();

    /// <summary>
    /// The first TextMesh other than the Credits heading, or null when only the heading is drawn.
    /// </summary>
    static string Credit => Host.Screen.Where(i => i.Kind == "TextMesh" && i.Text != "Credits").Select(i => i.Text).FirstOrDefault();

    [Fact]
    public void EscapePausesAndTheMenuResumesRestartsLeavesAndQuits()
    {
        OpenLevel();
        Assert.False(ScriptDepot.sysGUI.isOn);
        Escape();
        Assert.True(ScriptDepot.sysGUI.isOn);
        Assert.True(GameState.paused);
        // All nine root entries must be slid open; the message names any entry that is not.
        foreach (var e in new[] { "Quit to Desktop", "About", "Beta Change Log", "Back to Level Select", "Options", "Tutorial", "Select Level", "Restart Level", "Resume Game" })
            Assert.True(Shows(e), e);
        Assert.False(Shows("Enter\nSerial #"));

        Choose("Resume Game");
        Assert.False(ScriptDepot.sysGUI.isOn);
        Assert.False(GameState.paused);
        Assert.False(Shows("Resume Game"));

        var before = ScriptDepot.sysGUI;
        Escape();
        Choose("Restart Level");
        Assert.Equal(LevelScene.Name, Application.loadedLevelName);
        // Restart reloads the scene, so a new menu object replaces the old one and starts closed
        // and unpaused.
        Assert.NotSame(before, ScriptDepot.sysGUI);
        Assert.False(ScriptDepot.sysGUI.isOn);
        Assert.False(GameState.paused);

        Escape();
        Choose("Back to Level Select");
        Assert.Equal("Game Lobby", Application.loadedLevelName);

        Host.LoadScene(LevelScene.Name);
        Run(2);
        Escape();
        // Only two frames follow the click; the quit request is already set by then.
        Choose("Quit to Desktop", 2);
        Assert.True(Host.QuitRequested);
    }

    [Fact]
    public void OptionsTutorialAndSelectLevelOpenTheirPagesAndScenes()
    {
        OpenLevel();
        Escape();
        Choose("Options");
        Assert.True(Shows("<< Go Back <<"));
        foreach (var page in new[] { "Audio", "Steam", "Performance", "Layout" })
            Assert.Contains(Host.Screen, i => i.Kind == "Button" && i.Text == page);
        Assert.DoesNotContain(Host.Screen, i => i.Text == "Gameplay");
        // The options window's own Back closes it and returns to the root menu.
        Click(Item("Button", "Back"));
        Assert.DoesNotContain(Host.Screen, i => i.Text == "Audio");
        Assert.True(Shows("Options"));

        Choose("Select Level");
        Assert.True(Shows("Special Levels"));
        Choose("Easy Levels");
        var level = Entry("Level 1");
        // Only moves the mouse over the entry, 10 pixels in from its corner, so hovering alone
        // brings up the level's panel and movie.
        Run(30, $"0 mouse {(int)(level.Rect.x + 10)} {(int)(level.Rect.y + 10)}");
        // The 520-pixel width picks out the frame behind the movie from any other item with the
        // same text.
        Assert.Contains(Host.Screen, i => i.Text == "Level Panel" && i.Rect.width == 520);   // the frame behind the movie
        Assert.True(Shown("GUITexture", "Level 1 Movie"));
        Click(level);
        Assert.Equal(LevelScene.Name, Application.loadedLevelName);
        Assert.False(GameState.paused);

        Escape();
        Choose("Tutorial");
        foreach (var part in new[] { "Part 1: Moving Around", "Part 2: The Interface", "Part 3: The Dashboard", "Part 4: Viruses", "Tutorial 5: Programs" })
            Assert.True(Shows(part), part);
        Choose("Part 1: Moving Around");
        Assert.Equal("Tutorial01", Application.loadedLevelName);
    }

    [Fact]
    public void EscapeBacksOutOneSubmenuAtATimeThenCloses()
    {
        OpenLevel();
        Escape();
        Choose("Select Level");
        Choose("Hard Levels");
        // Opening Hard Levels hides its sibling Easy Levels.
        Assert.False(Shows("Easy Levels"));

        // Each Escape backs out one menu level: Hard Levels, then Select Level, then the whole
        // menu, which also unpauses.
        Escape();
        Assert.True(Shows("Easy Levels"));
        Assert.True(GameState.paused);
        Escape();
        Assert.True(Shows("Select Level"));
        Assert.False(Shows("Easy Levels"));
        Assert.True(ScriptDepot.sysGUI.isOn);
        Escape();
        Assert.False(ScriptDepot.sysGUI.isOn);
        Assert.False(GameState.paused);
        Assert.False(Shows("Select Level"));
    }

    [Fact]
    public void ChangeLogOpensOnceAndOnceReadStopsPulsingInThisRunAndTheNext()
    {
        OpenLevel();
        Run(20);
        // Before the log is read the entry pulses, and no SetColor has been logged yet.
        Assert.True(Field<bool>(ChangeLogEntry, "pulse"));
        Assert.DoesNotContain(Host.Log, l => l.Contains("SetColor"));

        Escape();
        Choose("Beta Change Log");
        // Acting again while it is open makes no second popup.
        ChangeLogEntry.Act();
        Run(2);
        Assert.Single(UnityEngine.Object.FindObjectsOfType(typeof(ChangeLog)));
        Assert.Contains(Host.Screen, i => i.Kind == "TextArea" && i.Text.Contains(Preloader.version));
        Assert.False(Field<bool>(ChangeLogEntry, "pulse"));

        Click(Item("Button", "X"));
        Assert.Empty(UnityEngine.Object.FindObjectsOfType(typeof(ChangeLog)));
        Assert.DoesNotContain(Host.Screen, i => i.Kind == "TextArea");
        // Closing stores 1 under ChangeLog/ plus the version; this pref is what stops the pulse.
        Assert.Equal(1, PlayerPrefs.GetInt("ChangeLog/" + Preloader.version));

        // The next run reads the prefs file afresh.
        Host.Reset();
        // After Reset the pref is read back from the prefs file, so the entry starts without
        // pulsing.
        OpenLevel();
        Assert.False(Field<bool>(ChangeLogEntry, "pulse"));
    }

    [Fact]
    public void AboutLoadsTheCreditsWhichCycleTheirNamesAndTheirNoteLeadsBackToTheLobby()
    {
        OpenLevel();
        Escape();
        Choose("About");
        Assert.Equal(SystemSetup.Credits, Application.loadedLevelName);
        Run(2);
        Assert.Contains(Host.Screen, i => i.Kind == "TextMesh" && i.Text == "Credits");
        // Leading asterisks are size marks; they are stripped because the screen shows the names
        // without them.
        var names = SystemSetup.NameList.Split(',').Select(n => n.TrimStart('*')).ToArray();
        Assert.Equal(names[0], Credit);
        // Each name is shown for 101 frames, and the loop runs once per name so the last step
        // wraps back to names[0]; with three names it sees names[1], names[2], then names[0].
        for (int i = 1; i <= names.Length; i++)
        {
            Run(101);
            Assert.Equal(names[i % names.Length], Credit);
        }

        // Escape opens the level's system menu here too.
        Escape();
        Assert.True(Shows("Back to Level Select"));
        Escape();
        Assert.False(ScriptDepot.sysGUI.isOn);

        // The note beside the start: selecting it shows its text; activating it (right-click) loads the lobby.
        var note = UnityEngine.Object.FindObjectsOfType(typeof(TutorialNode)).Cast<TutorialNode>().Single(n => n.activateQuits);
        var p = Camera.main.WorldToScreenPoint(note.transform.position);
        // A left click selects the note and runs 20 frames so its text can show.
        MoveAndClick(p, 20);
        Assert.NotNull(Shown("Thanks for playing."));
        // The third argument picks the right button, which activates the note.
        MoveAndClick(p, 2, 1);
        Assert.Equal("Game Lobby", Application.loadedLevelName);
    }

    [Fact]
    public void CreditMarksShrinkTheNameAndAreNotShown()
    {
        Scenes.Register();
        // Starts the credits scene directly, with no boot or menu.
        Scenes.Start(SystemSetup.Credits);
        var c = UnityEngine.Object.FindObjectsOfType(typeof(Credits)).Cast<Credits>().Single();
        // Replaced before the first frame runs so the credits read this list; the names go to
        // nameCred and nameCred2 in turn.
        c.nameList = "**Small,*Smaller,Plain";
        Run(2);
        Assert.Equal("Small", c.nameCred.text);
        // Two asterisks scale the name to 0.6, one to 0.75, none leaves it at 1.
        Assert.Equal(0.6f, c.nameCred.transform.localScale.x, 3);
        Run(101);
        Assert.Equal("Smaller", c.nameCred2.text);
        Assert.Equal(0.75f, c.nameCred2.transform.localScale.x, 3);
        Run(101);
        Assert.Equal("Plain", c.nameCred.text);
        Assert.Equal(1f, c.nameCred.transform.localScale.x, 3);
    }
}
