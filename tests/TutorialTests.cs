using System.Text.RegularExpressions;

/// <summary>
/// Job J22 (tutorials 1 to 5) through the start's builders: each tutorial scene from its start, its
/// guide windows ("n/m"), the steps it waits for, and at its end the win recorded and the next part
/// loaded; the lobby's node then shows the part as won. Each test keeps its prefs in a file of its own.
/// </summary>
public class TutorialTests : GameTest
{
    public TutorialTests() : base("tutorial") { }

    /// <summary>Starts the game in the given scene as the start does (`--scene NAME`), as fresh as a new run, then runs its first frames.</summary>
    static void Open(string scene)
    {
        StartGame(scene);
        Run(2);
    }

    /// <summary>The open guide window's progress ("n/m"), or null when none shows.</summary>
    static string Progress => Host.Screen.LastOrDefault(i => i.Kind == "Label" && Regex.IsMatch(i.Text, @"^\d+/\d+$"))?.Text;

    static bool Shows(string start) => Host.Screen.Any(i => i.Text.StartsWith(start));

    /// <summary>Runs frames, pressing Enter (which closes the open guide) every 30 frames, until done.</summary>
    static void EnterUntil(Func<bool> done, int limit = 4000)
    {
        for (int i = 0; i < limit && !done(); i++) Run(1, i % 30 == 29 ? new[] { "0 key Return" } : new string[0]);
        Assert.True(done(), Host.DumpScreen());
    }

    static void Key(string key) => Run(3, "0 key " + key);

    /// <summary>Moves the mouse onto a node, then clicks it there (button 1: right).</summary>
    static void ClickNode(MapNode n, int button = 0) => MoveAndClick(Camera.main.WorldToScreenPoint(n.transform.position), 3, button);

    /// <summary>The dashboard's six action buttons (top row 0-2, bottom row 3-5).</summary>
    static void ClickDash(int index)
    {
        var b = Host.Screen.Where(i => i.Kind == "Button" && Math.Round(i.Rect.width) == 64 && Math.Round(i.Rect.height) == 64)
            .OrderByDescending(i => Math.Round(i.Rect.y / 10)).ThenBy(i => i.Rect.x).ElementAt(index);
        MoveAndClick(new Vector3(b.Rect.x + b.Rect.width / 2, b.Rect.y + b.Rect.height / 2), 3);
    }

    static bool Won(string name) => PlayerPrefs.GetInt("Win/" + name) == 1;

    [Fact]
    public void Tutorial1_MovesRotatesZooms_RecordsWin_LoadsPart2_LobbyShowsItWon()
    {
        Open("Tutorial01");
        Assert.Equal("1/6", Progress);
        Assert.True(Shows("Greetings, Program!"));
        Assert.False(Won("Tutorial 1"));

        EnterUntil(() => Progress == "2/6");
        Assert.True(Shows("MOVEMENT"));
        EnterUntil(() => Shows("REMINDER\nMove"));
        foreach (var k in new[] { "W", "A", "S", "D" }) Key(k);
        RunUntil(() => Progress == "3/6", 2000);
        Assert.True(Shows("ROTATING"));
        EnterUntil(() => Shows("REMINDER\nYou can use Q"));
        Key("Q");
        Key("E");
        RunUntil(() => Progress == "4/6", 2000);
        EnterUntil(() => Shows("PERSPECTIVE"));
        foreach (var k in new[] { "Tab", "Equals", "Minus" }) Key(k);
        RunUntil(() => Progress == "5/6", 2000);

        EnterUntil(() => Application.loadedLevelName == "Tutorial02");
        Assert.True(Won("Tutorial 1"));
        Assert.False(Won(LevelScene.LevelName));       // the tutorial's own server, not the level, is marked on start
        Run(2);
        Assert.Equal("1/13", Progress);

        // The lobby: pointing at the part's node shows it as won.
        Host.LoadScene("Game Lobby");
        Run(2);
        var node = GameObject.Find("Tutorial 1 Node");
        var p = Camera.main.WorldToScreenPoint(node.transform.position);
        Run(5, $"0 mouse {(int)p.x} {(int)p.y}");
        Assert.True(Shows("Tutorial 1\nSECURED"));
    }

    [Fact]
    public void Tutorial1_WrongKeyAtMovementStep_StepStaysAndReminderShows()
    {
        Open("Tutorial01");
        EnterUntil(() => Progress == "2/6");
        EnterUntil(() => Shows("REMINDER\nMove"));
        foreach (var k in new[] { "Q", "E", "Tab", "Return" }) Key(k);
        Run(60);
        Assert.Null(Progress);
        Assert.True(Shows("REMINDER\nMove"));
        Assert.Equal("Tutorial01", Application.loadedLevelName);

        foreach (var k in new[] { "W", "A", "S" }) Key(k);
        Run(60);
        Assert.Null(Progress);                          // three of the four directions are not enough
        Key("D");
        RunUntil(() => Progress == "3/6", 2000);
    }

    [Fact]
    public void Tutorial2_WalksTheHudWithCallouts_ThenLoadsPart3()
    {
        Open("Tutorial02");
        Assert.Equal("1/13", Progress);
        EnterUntil(() => Progress == "2/13");
        RunUntil(() => Shows("Callout Arrow"), 2000);
        EnterUntil(() => Progress == "7/13");
        Assert.True(Shows("Callout Arrow"));
        EnterUntil(() => Application.loadedLevelName == "Tutorial03");
        Assert.True(Won("Tutorial 2"));
    }

    [Fact]
    public void Tutorial3_BuildActivateUpgradeReclaimSelect_ThenLoadsPart4()
    {
        Open("Tutorial03");
        var t = (DashTutorial)ScriptDepot.tutorial;
        var multiplexer = t.multiplexer;

        // Building: the Passive Defenses category, the Wall, then the gap.
        EnterUntil(() => Progress == "11/35");
        EnterUntil(() => Progress == null && Shows("Callout Arrow"), 100);
        Run(20);
        ClickDash(5);
        EnterUntil(() => Progress == "12/35");
        EnterUntil(() => Progress == null, 100);
        Run(20);
        ClickDash(0);
        EnterUntil(() => Progress == "13/35");
        EnterUntil(() => Progress == null, 100);
        Run(20);
        ClickNode(t.gap);
        RunUntil(() => t.gap.GetStuff() is Wall, 2000);

        // Activating: right-click the Compressor and the Scan Bomb (used up by it).
        EnterUntil(() => Progress == "17/35");
        EnterUntil(() => Progress == null, 100);
        Run(20);
        ClickNode(t.activate, 1);
        ClickNode(t.scanBomb.transform.parent.GetComponent<MapNode>(), 1);
        Assert.True(t.hammer.activated);
        RunUntil(() => !t.scanBomb, 2000);

        // Upgrading twice, then reclaiming the Multiplexer.
        EnterUntil(() => Progress == "19/35");
        EnterUntil(() => Progress == null, 100);
        Run(20);
        ClickDash(1);
        ClickNode(t.upgrade);
        RunUntil(() => multiplexer.currentModel.level == 1, 2000);
        EnterUntil(() => Progress == "20/35");
        EnterUntil(() => Progress == null, 100);
        Run(20);
        ClickDash(1);
        ClickNode(t.upgrade);
        RunUntil(() => multiplexer.currentModel.level == 2, 2000);
        EnterUntil(() => Progress == "22/35");
        EnterUntil(() => Progress == null, 100);
        Run(20);
        ClickDash(2);
        ClickNode(t.upgrade);
        RunUntil(() => !multiplexer, 2000);

        // The dashboard tour: select the Ping Cannon, then the labels one by one.
        EnterUntil(() => Progress == "26/35");
        EnterUntil(() => Progress == null, 100);
        Run(20);
        ClickNode(t.dashDemo);
        RunUntil(() => Progress == "27/35", 2000);
        Assert.True(t.pingCannong.IsSelected());

        EnterUntil(() => Application.loadedLevelName == "Tutorial04");
        Assert.True(Won("Tutorial 3"));
    }

    [Fact]
    public void Tutorial4_VirusesComeDuringTheTour_WaitsForTheColourKey_ThenLoadsPart5()
    {
        Open("Tutorial04");
        Assert.Equal("1/16", Progress);
        RunUntil(() => Viruses.Length > 0, 250);        // on Easy (a new player's difficulty), under the first guide
        Assert.Equal("1/16", Progress);
        EnterUntil(() => Shows("COLOR VIEW"));
        EnterUntil(() => Progress == null, 100);
        Run(200, "0 key Return", "50 key Space");      // the wrong keys: the step stays
        Assert.Null(Progress);
        Key("BackQuote");
        RunUntil(() => Progress == "11/16", 2000);
        Assert.True(Shows("It’s a neat trick"));
        EnterUntil(() => Application.loadedLevelName == "Tutorial05");
        Assert.True(Won("Tutorial 4"));
    }

    [Fact]
    public void Tutorial5_TourOfThePrograms_RecordsWinAndAwardsReadMe()
    {
        Open("Tutorial05");
        Assert.Equal("1/42", Progress);
        Assert.False(Won("Tutorial 5"));
        EnterUntil(() => Won("Tutorial 5"));
        RunUntil(() => SteamAM.Achievements[26].Achieved, 200);
        Assert.Equal("Tutorial05", Application.loadedLevelName);

        // The note: selecting it opens its text; activating it (right-click) loads the level it names.
        var t = (ProgramTutorial)ScriptDepot.tutorial;
        ClickNode(t.tutDemo);
        Run(20);
        Assert.True(Shows("A note left by the last SysAdmin"));
        ClickNode(t.tutDemo, 1);
        Run(2);
        Assert.Equal(LevelScene.Name, Application.loadedLevelName);
    }
}
