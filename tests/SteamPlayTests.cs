using System.Collections.Generic;
using MelbeTix.Steam.Leaderboards;
using MelbeTix.Steam.Wrapper;

/// <summary>
/// Jobs J19 (the submit half: a finished level's score on the stand-in Steam board, then shown in
/// the lobby) and J20 (achievements unlocked by play and kept by the stand-in Steam stats), through
/// the start's own scene builders, and the counting rules of AchievementMonitor. Each test keeps its
/// prefs in a file of its own.
/// </summary>
public class SteamPlayTests : GameTest
{
    readonly List<string> stored = new List<string>();
    readonly UserAchievementStoredHandler onStored;

    public SteamPlayTests() : base("steamplay")
    {
        onStored = ev => stored.Add(ev.Achievement.ApiName);
        UserStatsStore.AchievementStored += onStored;
    }

    public override void Dispose()
    {
        UserStatsStore.AchievementStored -= onStored;
        base.Dispose();
    }

    /// <summary>
    /// Starts the game in the scene as `--scene NAME` does, with Steam online and empty stores, as
    /// fresh as a new run, with the "SubmitScores" pref as given. A null difficulty leaves the pref
    /// unset, as on a first start.
    /// </summary>
    static void Start(string scene, int? difficulty, bool submitScores = true)
    {
        PlayerPrefs.SetInt("SubmitScores", submitScores ? 1 : 0);
        StartGame(scene, difficulty: difficulty);
        RunUntil(() => SteamAM.AM && SteamAM.AM.achievementsReady, 20);
    }

    static void StartLevel(int difficulty, bool submitScores = true) => Start(LevelScene.Name, difficulty, submitScores);

    static void Click(Rect r) => ClickAt(r.x + r.width / 2, r.y + r.height / 2);

    static void Click(string button) => ClickOn(Item("Button", button));

    /// <summary>The Next Wave button of the HUD (the button under the hurry icon).</summary>
    static void Hurry() => ClickOn(Host.Screen.Last(i => i.Kind == "Texture" && i.Text.StartsWith("Hurry Icon")));

    static bool Over => Shown("Label", "Victory");

    /// <summary>Stands in for the programs: kills each Stock Virus on the map (10 points each).</summary>
    static void KillStockViruses()
    {
        foreach (Critter c in UnityEngine.Object.FindObjectsOfType(typeof(Critter)))
            if (c.cType == CritterType.Normal)
            {
                var d = new Damage { source = ProgramType.Ping };
                d.SetBasicDamage(100);
                c.TakeDamage(d);
            }
    }

    /// <summary>Whether the stand-in Steam's stats hold the achievement as achieved.</summary>
    static bool HeldBySteam(int ach)
    {
        Assert.True(TorviVan.SteamUserStats().GetAchievementAndUnlockTime(SteamAM.Achievements[ach].ApiName, out bool achieved, out uint _));
        return achieved;
    }

    /// <summary>The stand-in Steam board's entries, downloaded as the game does (global, top ten).</summary>
    static LeaderboardEntry[] Board(string name)
    {
        var board = new Leaderboard(name, ELeaderboardSortMethod.k_ELeaderboardSortMethodDescending, ELeaderboardDisplayType.k_ELeaderboardDisplayTypeNumeric, 2);
        LeaderboardEntry[] entries = null;
        board.LeaderboardScoresLoaded += (b, e) => entries = e;
        board.PopulateIfNeeded();
        SteamSetup.RunUntil(() => board.Ready);
        Assert.True(board.DownloadEntries(ELeaderboardDataRequest.k_ELeaderboardDataRequestGlobal, 1, 10));
        SteamSetup.RunUntil(() => entries != null);
        return entries;
    }

    /// <summary>In the lobby, a click on the level's node: its panel and brag board show.</summary>
    static ScreenItem[] OpenLevelNode()
    {
        Vector3 at = Camera.main.WorldToScreenPoint(LobbyScene.Levels[0].pos);
        Host.SetMouse(at.x, at.y);
        Host.Step();
        Click(new Rect(at.x - 1, at.y - 1, 2, 2));
        RunUntil(() => Host.Screen.Any(i => i.Kind == "Label" && i.Text.StartsWith("SysAdmin\n")), 300);
        return Host.Screen.Where(i => i.Kind == "Label" && i.Rect.x >= 600 && i.Rect.y >= 418).ToArray();
    }

    /// <summary>From the game-over screen back to the lobby, and the level's node opened.</summary>
    static ScreenItem[] LobbyBoard()
    {
        Click("Main Menu");
        RunUntil(() => Application.loadedLevelName == "Game Lobby", 10);
        return OpenLevelNode();
    }

    [Fact]
    public void J19_AFinishedLevelSubmitsItsScoreAndTheLobbyShowsItRanked()
    {
        // A first start: boot, the lobby, the level's node (its board empty), PLAY.
        Start(Scenes.Boot, null);
        Host.PressKey(KeyCode.Space);
        RunUntil(() => Application.loadedLevelName == "Game Lobby", 20);
        Assert.Contains(OpenLevelNode(), i => i.Text == "SysAdmin\n\n");
        Click("PLAY");
        RunUntil(() => Application.loadedLevelName == LevelScene.Name, 30);

        Hurry();   // the waves start when the player asks (or builds)
        RunUntil(() => Over, 6000, KillStockViruses);
        string efficiency = Host.Screen.Last(i => i.Kind == "Label" && i.Text.StartsWith("Efficiency: ")).Text;
        RunUntil(() => Host.Log.Contains("Leaderboard scores for Level 1~0 successfully saved!"), 50);

        // The score as a share of the level's best (the five Stock Viruses of twelve, paying 0.8 of
        // their points at Easy, the first wave's worth more for the hurry) in 100000ths: what the
        // game-over screen shows.
        LeaderboardEntry entry = Assert.Single(Board("Level 1~0"));
        Assert.InRange(entry.Score, 28571, 99999);
        // The screen rounds to 0.01 %, the board keeps the 100000ths cut down.
        Assert.Equal(double.Parse(efficiency.Split(' ')[1]) * 1000, entry.Score, 6.0);
        Assert.Equal(new[] { 4, 3 }, entry.Details);   // a win: one past the three waves
        Assert.Equal("Tester", entry.PersonaName);
        Assert.Equal(1, entry.GlobalRank);

        var board = LobbyBoard();
        Assert.Contains(board, i => i.Text == "Level 1   -  Easy");
        Assert.Contains(board, i => i.Text == "SysAdmin\n\nTester\n");
        Assert.Contains(board, i => i.Text == "Progress\n\nAll\n");
        Assert.Contains(board, i => i.Text == "Efficiency\n\n" + (entry.Score / 100000f).ToString("P2") + "\n");
        // On the board (28), and first on it (29).
        RunUntil(() => stored.Contains("ach_hello_world") && stored.Contains("ach_bragboard_hero"), 50);
        Assert.True(HeldBySteam(28) && HeldBySteam(29));

        // With "SubmitScores" off, nothing is submitted: the board stays empty, and so does the lobby's.
        StartLevel(2, submitScores: false);
        Hurry();
        RunUntil(() => Over, 6000, KillStockViruses);
        Assert.DoesNotContain(LobbyBoard(), i => i.Text.Contains("Tester"));
        Assert.Contains(Host.Screen, i => i.Kind == "Label" && i.Text == "SysAdmin\n\n");
        Assert.Empty(Board("Level 1~2"));
        Assert.False(HeldBySteam(28));
    }

    [Fact]
    public void J20_PlayThatMeetsARuleUnlocksItOnceAndARuleNotMetUnlocksNothing()
    {
        StartLevel(2);
        // Only the first wave hurried, and hurries with no wave left do not count: no In a Rush.
        Hurry();
        RunUntil(() => WaveManagerDone, 6000, KillStockViruses);
        Hurry();
        Hurry();
        RunUntil(() => Over, 3000, KillStockViruses);
        RunUntil(() => stored.Contains("ach_certified_average"), 50);   // a win on Normal
        Host.Step();
        Assert.False(HeldBySteam(18));
        Assert.False(HeldBySteam(19) || HeldBySteam(22) || HeldBySteam(24));

        // Replayed with every wave hurried with the Next Wave button: In a Rush, and the win's
        // achievement is asked again but kept once.
        Click("Replay Level");
        RunUntil(() => Over, 6000, () => { KillStockViruses(); if (Host.Frame % 50 == 0 && !Over) Hurry(); });
        RunUntil(() => stored.Contains("ach_in_a_rush"), 50);
        Assert.True(HeldBySteam(18) && HeldBySteam(23));
        Assert.False(HeldBySteam(19));
        Assert.Equal(2, Host.Log.Count(l => l == "Attempting to unlock Certified Average achievement..."));
        Assert.Single(stored, "ach_certified_average");
    }

    [Fact]
    public void J20_TheSideRoomSwitchTurnedOnByMouseIsSwitchMasterAndStaysOn()
    {
        StartLevel(2);
        var map = LevelScene.Current;
        MoveAndClick(Camera.main.WorldToScreenPoint(map.main[5, 1].transform.position));   // the link to the side room
        Run(100);
        ClickOn(Item("Texture", "Activate Icon"));
        MoveAndClick(Camera.main.WorldToScreenPoint(map.side[1, 0].transform.position));
        RunUntil(() => stored.Contains("ach_switch"), 50);

        Host.LoadScene(LevelScene.Name);
        Run(2);
        Assert.False(LevelScene.Current.side[1, 0].GetStuff().CanActivate());   // on already
    }

    static bool WaveManagerDone => ScriptDepot.waveManager.CurPacket() >= ScriptDepot.waveManager.numPackets;

    [Fact]
    public void SmashBrothersNeedsTwoCompressorNodesStrikingWithinATenthOfASecond()
    {
        StartLevel(2);
        AchievementMonitor monitor = ScriptDepot.achMon;
        MapNode a = LevelScene.Current.main[1, 1], b = LevelScene.Current.main[2, 1];
        monitor.CompStrike(1f, a);
        monitor.CompStrike(1.05f, a);   // the same node again
        monitor.CompStrike(1.5f, b);    // too late
        Host.Step();
        Assert.False(HeldBySteam(4));
        monitor.CompStrike(1.55f, a);
        RunUntil(() => stored.Contains("ach_smash_brothers"), 50);
    }

    [Fact]
    public void VersatilityNeedsEachOfTheTwelveProgramKinds()
    {
        StartLevel(2);
        AchievementMonitor monitor = ScriptDepot.achMon;
        Stuff[] programs = ProgramPrefabs.Make();
        foreach (Stuff s in programs.Take(11)) monitor.RegisterProgram(s);
        monitor.RegisterProgram(programs[0]);
        monitor.RegisterProgram(LevelScene.Current.entrance);   // not a program kind
        Host.Step();
        Assert.False(HeldBySteam(21));
        monitor.RegisterProgram(programs[11]);
        RunUntil(() => stored.Contains("ach_versatility"), 50);
    }
}
