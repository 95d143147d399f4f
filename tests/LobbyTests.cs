using MelbeTix.Steam.Leaderboards;
using MelbeTix.Steam.Wrapper;

/// <summary>
/// Jobs J3 (level select), J4 (Quick Reference) and the lobby half of J19 (a level's board per
/// difficulty) through the start's "Game Lobby" builder, and the lobby's faults: what a lobby
/// entered before any level must still do. Each test keeps its prefs in a file of its own.
/// </summary>
public class LobbyTests : GameTest
{
    public LobbyTests() : base("lobby") { }

    /// <summary>
    /// Starts the game in the lobby as `--scene "Game Lobby"` does, as fresh as a new run, and with
    /// what a played level leaves in statics cleared, so the lobby gets no help from an earlier test.
    /// </summary>
    static void StartLobby(int? difficulty = null)
    {
        StartGame("Game Lobby", difficulty: difficulty, clearLevelStatics: true);
        Run(5);
    }

    /// <summary>Where the lobby camera sees a level's node (index into LobbyScene.Levels).</summary>
    static Vector3 Node(int level) => Camera.main.WorldToScreenPoint(LobbyScene.Levels[level].pos);

    static void Click(string kind, string text) => ClickOn(Item(kind, text));

    static void Key(KeyCode k) => Run(1, "0 key " + k);

    static bool Focused => Shown("Button", "PLAY");

    [Fact]
    public void J3_HoverNamesANodeClickFocusesItSpaceOrEscapeDropsItAndPlayLoadsTheLevel()
    {
        StartLobby();
        Vector3 at = Node(0);
        Host.SetMouse(at.x, at.y);
        Run(20);
        Assert.True(Shown("Label", "Level 1"));
        Assert.False(Focused);

        ClickAt(at.x, at.y);
        Run(30);
        Assert.True(Focused);
        Assert.True(Shown("Label", "A small server under attack. Hold the line until the last wave has passed."));
        Assert.True(Shown("GUITexture", "Level 1 Movie"));
        Assert.True(Shown("Box", "SysAdmin Brag Board"));
        Assert.True(Shown("Label", "Level 1   -  Easy"), Host.DumpScreen());   // no difficulty chosen yet: the levels read 0
        Vector3 cam = Camera.main.transform.position;   // zoomed to the node: 2.25 above, 1 before it
        Assert.True(Vector3.Distance(LobbyScene.Levels[0].pos + new Vector3(0, 2.25f, -1), new Vector3(LobbyScene.Levels[0].pos.x, cam.y, cam.z)) < 0.01f, cam.ToString());

        Key(KeyCode.Space);
        Run(30);
        Assert.False(Focused);
        Assert.False(Shown("GUITexture", "Level 1 Movie"));
        Assert.True(Vector3.Distance(LobbyScene.CameraPosition, Camera.main.transform.position) < 0.01f);

        at = Node(6);
        ClickAt(at.x, at.y);
        Run(30);
        Assert.True(Shown("Label", "Credits   -  Easy"));
        Key(KeyCode.Escape);
        Run(30);
        Assert.False(Focused);
        Assert.False(Shown("Box", "Options"));   // Escape with a level focused only drops it

        at = Node(0);
        ClickAt(at.x, at.y);
        Run(30);
        Click("Button", "PLAY");
        Assert.Equal(LevelScene.Name, Application.loadedLevelName);
    }

    [Fact]
    public void J3_QuitEndsAndEscapeOrOptionsOpensThePageList()
    {
        StartLobby();
        Key(KeyCode.Escape);
        Run(2);
        Assert.True(Shown("Box", "Options"));
        Assert.True(Shown("Button", "Gameplay") && Shown("Button", "Video"));
        Click("Button", "Back");
        Run(20);
        Assert.False(Shown("Box", "Options"));

        Click("Button", "Options");
        Run(2);
        Assert.True(Shown("Box", "Options"));
        Key(KeyCode.Space);
        Run(20);
        Assert.False(Shown("Box", "Options"));

        Assert.False(Host.QuitRequested);
        Click("Button", "Quit");
        Assert.True(Host.QuitRequested);
    }

    [Fact]
    public void J3_AClickOnEmptyGroundFocusesNothing()
    {
        StartLobby();
        Vector3 ground = Camera.main.WorldToScreenPoint(new Vector3(-6, 0, 3));
        ClickAt(ground.x, ground.y);
        Run(30);
        Assert.False(Focused);
        Assert.False(Shown("Box", "SysAdmin Brag Board"));
        Assert.True(Vector3.Distance(LobbyScene.CameraPosition, Camera.main.transform.position) < 0.01f);
    }

    [Fact]
    public void AWonLevelsNodeSaysItIsSecured()
    {
        StartLobby();
        LobbyNode.RecordWin("Tutorial 1");
        Vector3 at = Node(1);
        Host.SetMouse(at.x, at.y);
        Run(20);
        Assert.True(Shown("Label", "Tutorial 1\nSECURED"));
        at = Node(2);
        Host.SetMouse(at.x, at.y);
        Run(20);
        Assert.True(Shown("Label", "Tutorial 2"));
    }

    [Fact]
    public void J4_QuickReferenceOpensTheRingHoveringAFloaterShowsItsHelpAndSpaceClosesIt()
    {
        StartLobby();   // no level played in this run: the virus colours come from the lobby's own level
        Click("Button", "Quick Reference");
        RunUntil(() => Shown("Label", "Ping Cannon"), 100);   // the first floater's help shows when the ring has opened
        Assert.True(Shown("Button", "Back To Lobby"));

        var floaters = UnityEngine.Object.FindObjectsOfType(typeof(HelpFloater)).Cast<HelpFloater>().ToArray();
        Assert.Equal(12, floaters.Count(f => f.stuff));
        Vector3 at = Camera.main.WorldToScreenPoint(floaters.Single(f => f.stuff && f.stuff.modelName == "Honey Pot").transform.position);
        Host.SetMouse(at.x, at.y);
        Run(2);
        Assert.True(Shown("Label", "Honey Pot"));
        Assert.StartsWith("Honey Pots are sandboxed environments", Shown("Honey Pots"));

        var virus = floaters.Single(f => f.virusName == "Hardened Virus");
        Assert.True(virus.renVirus.enabled);
        at = Camera.main.WorldToScreenPoint(virus.transform.position);
        Host.SetMouse(at.x, at.y);
        Run(2);
        Assert.True(Shown("Label", "Hardened Virus"));
        Assert.True(Shown("Label", "Deflect part of every hit; the stronger the virus, the more it ignores."));

        Key(KeyCode.Space);
        Run(60);
        Assert.Empty(UnityEngine.Object.FindObjectsOfType(typeof(HelpCluster)));
        Assert.False(Shown("Label", "Hardened Virus"));
        Assert.True(Shown("Button", "Quick Reference"));
    }

    /// <summary>Stores a score on the stand-in Steam board as a finished level would.</summary>
    static void StoreScore(string board, int score, int wave, int waves)
    {
        var b = new Leaderboard(board, ELeaderboardSortMethod.k_ELeaderboardSortMethodDescending, ELeaderboardDisplayType.k_ELeaderboardDisplayTypeNumeric, 2);
        bool stored = false;
        b.LeaderboardStored += (l, ev) => stored = true;
        b.PopulateIfNeeded();
        SteamSetup.RunUntil(() => b.Ready);
        Assert.True(b.StoreScore(ELeaderboardUploadScoreMethod.k_ELeaderboardUploadScoreMethodKeepBest, score, new[] { wave, waves }));
        SteamSetup.RunUntil(() => stored);
    }

    static string Board(string heading) => Host.Screen.Last(i => i.Kind == "Label" && i.Text.StartsWith(heading + "\n")).Text;

    [Fact]
    public void J19_ANodesBoardShowsTheStoredScoreOfItsDifficultyAndFollowsAChangeOfDifficulty()
    {
        StartLobby(difficulty: 2);
        StoreScore("Tutorial 5~2", 85000, 2, 3);
        StoreScore("Tutorial 5~4", 42000, 4, 3);   // a win: one wave past the total

        Vector3 at = Node(5);   // boards of its own: the stand-in Steam keeps boards for the whole test run
        ClickAt(at.x, at.y);
        RunUntil(() => Shown("Label", "SysAdmin\n\nTester\n"), 100);
        Assert.True(Shown("Label", "Tutorial 5   -  Normal"));
        Assert.Equal("Progress\n\n2 / 3\n", Board("Progress"));
        Assert.Contains("85.00", Board("Efficiency"));

        Click("Button", "Options");
        Run(2);
        Click("Button", "Gameplay");
        Click("Button", "Normal");     // the difficulty box opens its list
        Click("Button", "Frumious");
        Click("Button", "Audio");      // the Gameplay page closes: the focused level's board follows (UpdateDiff)
        RunUntil(() => Host.Log.Contains("Leaderboard Tutorial 5~4 loaded."), 100);
        Assert.True(Shown("Box", "Options"));
        Click("Button", "Back");
        RunUntil(() => Shown("Label", "Tutorial 5   -  Frumious") && Shown("Label", "Progress\n\nAll\n"), 100);
        Assert.Contains("42.00", Board("Efficiency"));
        Assert.True(Shown("Label", "Difficulty: Frumious"));
        Assert.Equal(4, PlayerPrefs.GetInt("Difficulty"));
    }

    [Fact]
    public void TheLobbyRunsItsDemoLevelBehindTheLevelSelect()
    {
        StartLobby();
        // The lobby's music is asked for (LevelAudio asks the demo Interface whether this is play).
        Assert.Equal("Lobby Music", AudioManager.am.transform.Find("Music Lead").GetComponent<AudioSource>().clip?.name);
        Assert.True(ScriptDepot.theInterface.Demo() && GameState.Demo());
        Assert.True(Level.scoreSub);           // the lobby's boards may load
        Assert.NotSame(Camera.main, ScriptDepot.theInterface.cam);   // the lobby looks through its own camera

        // Nothing of the demo level answers the player: Escape opens the lobby's options, not the system menu.
        Key(KeyCode.Escape);
        Run(2);
        Assert.True(Shown("Box", "Options"));
    }

    [Fact]
    public void OptionsOpenedOverAFocusedLevelHideItsPanelAndBringItBackOnClosing()
    {
        StartLobby();
        Vector3 at = Node(0);
        ClickAt(at.x, at.y);
        Run(30);
        Click("Button", "Options");
        Run(30);
        Assert.False(Focused);
        Assert.False(Shown("Box", "SysAdmin Brag Board"));
        Key(KeyCode.Escape);
        Run(30);
        Assert.True(Focused);
        Assert.True(Shown("Box", "SysAdmin Brag Board"));
    }
}
