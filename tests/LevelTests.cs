/// <summary>
/// Jobs J11 (play a level), J14 (camera), J18 (game over) and the level's part of J21 (music) through
/// the start's builders: the boot scene, the lobby and the level scene "Level01". Each test keeps its
/// prefs in a file of its own.
/// </summary>
public class LevelTests : GameTest
{
    public LevelTests() : base("level") { }

    /// <summary>Boots into the lobby, then loads the level at the given difficulty (2: Normal) and runs its first frames.</summary>
    static void OpenLevel(int difficulty = 2)
    {
        BootToLobby();
        PlayerPrefs.SetInt("Difficulty", difficulty);
        Host.LoadScene(LevelScene.Name);
        Run(2);
    }

    static void ClickAt(Vector3 p) => ClickAt((int)p.x, (int)p.y);

    static void Click(string kind, string text)
    {
        var b = Item(kind, text);
        ClickAt(new Vector3(b.Rect.x + b.Rect.width / 2, b.Rect.y + b.Rect.height / 2));
    }

    static Vector3 OnScreen(Component c) => Camera.main.WorldToScreenPoint(c.transform.position);

    /// <summary>Clicks the HUD's Next Wave button (under its hurry icon).</summary>
    static void NextWave()
    {
        var icon = Host.Screen.Last(i => i.Text.StartsWith("Hurry Icon"));
        ClickAt(new Vector3(icon.Rect.x + icon.Rect.width / 2, icon.Rect.y + icon.Rect.height / 2));
    }

    static int CurrentPacket => (int)typeof(WaveManager).GetField("curPacket", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(ScriptDepot.waveManager);

    [Fact]
    public void J11_ALevelPlaysFromItsLobbyNode()
    {
        BootToLobby();
        PlayerPrefs.SetInt("Difficulty", 2);
        // The lobby's node for the level, then its PLAY button.
        var node = UnityEngine.Object.FindObjectsOfType(typeof(LevelInfo)).Cast<LevelInfo>().Single(l => l.levelLoadName == LevelScene.Name);
        Run(2, $"0 mouse {(int)OnScreen(node).x} {(int)OnScreen(node).y}");
        ClickAt(OnScreen(node));
        Click("Button", "PLAY");
        Run(2);
        Assert.Equal(LevelScene.Name, Application.loadedLevelName);
        Assert.Equal("Integrity: 10 / 10", Shown("Integrity"));
        Assert.Equal("Cache: 40.00", Shown("Cache"));
        Assert.StartsWith("Wave 0 / 3", Shown("Wave"));

        // Nothing leaves the DataPort until the player builds or hurries.
        Run(100);
        Assert.Empty(Viruses);

        // Next Wave: the first wave comes at once, paying 1 + 20 s / 200 on its points.
        NextWave();
        Run(3);
        Assert.Single(Viruses);
        Assert.StartsWith("Wave 1 / 3", Shown("Wave"));
        var first = Viruses[0];
        first.TakeDamage(new Damage { source = ProgramType.Ping, damage = 100 });
        Run(1);
        Assert.Equal("Cache: 41.00", Shown("Cache"));
        Assert.Equal("Level 1 – 7.86 %", Shown("Level 1"));   // 10 x 1.1 of 140 points
        // Past the hurry's short pause the DataPort offers the next wave again.
        Run(30);
        Assert.True(((Entrance)UnityEngine.Object.FindObjectsOfType(typeof(Entrance)).Single()).CanActivate());

        // The others walk the track to the DataCore and cost integrity there.
        RunUntil(() => Shown("Integrity") != "Integrity: 10 / 10", 6000);
        Assert.Equal("Integrity: 9 / 10", Shown("Integrity"));
        Run(2);
        Assert.Contains(Host.Screen, i => i.Text == "Data Breach");

        // Escape pauses: the lights dim, the viruses stand still; Escape again goes on.
        Run(2, "0 key Escape");
        Run(30);
        Assert.True(GameState.paused);
        Assert.True(RenderSettings.ambientLight.r < 0.8f);
        Assert.Contains(Host.Screen, i => i.Kind == "GUITexture" && i.Text == "Paused");
        var at = Viruses.Select(v => v.transform.position).ToArray();
        Run(100);
        Assert.Equal(at, Viruses.Select(v => v.transform.position).ToArray());
        Run(2, "0 key Escape");
        Run(30);
        Assert.False(GameState.paused);
        Assert.NotEqual(at, Viruses.Select(v => v.transform.position).ToArray());
    }

    [Fact]
    public void J11_TheDifficultyMovesTheFirstWave()
    {
        // Tricky: 15 s less than the level's 20 s, once the first program is built.
        OpenLevel(3);
        Assert.Equal(5f, ScriptDepot.waveManager.packets[0].loadDelay);
        ScriptDepot.waveManager.ReadyThyself();   // what a first build does
        Run(240);
        Assert.Empty(Viruses);
        Run(20);
        Assert.Single(Viruses);

        // Frumious: the waves start by themselves, the first at once.
        Host.Reset();
        OpenLevel(4);
        Assert.Equal(-10f, ScriptDepot.waveManager.packets[0].loadDelay);
        Run(5);
        Assert.Single(Viruses);
    }

    [Fact]
    public void J6_TheDifficultyScalesAVirusHealthAndPoints()
    {
        // A Stock Virus (10 hp, 10 of the level's 140 points) from the DataPort: at Frumious it has
        // 12.5 hp and pays 12 points, at Easy 7.5 hp and 8 points.
        foreach (var (difficulty, hp, score) in new[] { (4, 12.5f, "8.57 %"), (0, 7.5f, "5.71 %") })
        {
            Host.Reset();
            OpenLevel(difficulty);
            var before = Viruses;
            LevelScene.Current.entrance.SpawnCritter(CritterType.Normal, null, 1);
            var v = Viruses.Except(before).Single();
            Assert.Equal(hp, v.GetHP());
            v.TakeDamage(new Damage { source = ProgramType.Ping, damage = 100 });
            Run(1);
            Assert.Equal("Level 1 – " + score, Shown("Level 1"));
        }
    }

    [Fact]
    public void J14_TheCameraZoomsTurnsPansAndTeleports()
    {
        OpenLevel();
        var map = LevelScene.Current;
        var cam = Camera.main.transform;
        Run(100);
        Assert.Same(map.main[0, 1], ScriptDepot.theInterface.Selected());
        float far = cam.localPosition.magnitude;

        // Zoom with the wheel and with the keys.
        Run(100, "0 scroll 1");
        Assert.Equal(far / 2, cam.localPosition.magnitude, 2);
        Run(150, "0 key Minus", "20 key Minus");
        Assert.Equal(far * 1.5f, cam.localPosition.magnitude, 2);
        Run(100, "0 key Equals");
        Assert.Equal(far, cam.localPosition.magnitude, 2);

        // Rotate: facing along the row (+x), a right turn faces -z, a left turn back.
        var dolly = cam.parent.parent;
        Assert.Equal(1f, (dolly.rotation * Vector3.forward).x, 3);
        Run(100, "0 key E");
        Assert.Equal(-1f, (dolly.rotation * Vector3.forward).z, 3);
        Run(100, "0 key Q");
        Assert.Equal(1f, (dolly.rotation * Vector3.forward).x, 3);

        // Pan: forward along the row, a step right, and with the mouse at the top edge.
        Run(20, "0 key W");
        Assert.Same(map.main[1, 1], ScriptDepot.theInterface.Selected());
        Run(20, "0 key D");
        Assert.Same(map.main[1, 0], ScriptDepot.theInterface.Selected());
        Run(5, "0 mouse 512 760");
        Assert.Same(map.main[2, 0], ScriptDepot.theInterface.Selected());
        Run(100, "0 mouse 512 400");
        Assert.Equal(map.main[2, 0].transform.position.x, dolly.position.x, 1);

        // Selecting a link moves the camera to the other part of the server, and back.
        Run(60, "0 key W", "20 key W", "40 key A");
        Assert.Same(map.main[4, 1], ScriptDepot.theInterface.Selected());
        Run(100);
        Assert.InRange(OnScreen(map.main[5, 1]).y, 160, 760);
        ClickAt(OnScreen(map.main[5, 1]));
        Run(100);
        Assert.Same(map.side[0, 0], ScriptDepot.theInterface.Selected());
        Assert.Equal(map.side[0, 0].transform.position.x, dolly.position.x, 1);
        Assert.InRange(OnScreen(map.side[1, 1]).y, 160, 760);
        ClickAt(OnScreen(map.side[1, 1]));
        Run(100);
        Assert.Same(map.main[5, 1], ScriptDepot.theInterface.Selected());
    }

    [Fact]
    public void J18_TheGameOverReadoutReplaysOrLeaves()
    {
        OpenLevel();
        Run(2, "0 key H");
        // Every virus is shot down by a Ping Cannon as it appears; the last wave cleared wins.
        for (int i = 0; i < 6000 && !GameState.gameOver; i++)
        {
            foreach (var v in Viruses) v.TakeDamage(new Damage { source = ProgramType.Ping, damage = 50 });
            Run(1, Viruses.Length == 0 && ScriptDepot.waveManager.CurPacket() < 3 ? new[] { "0 key H" } : new string[0]);
        }
        Run(30);
        Assert.Equal("Victory", Shown("Victory"));
        Assert.StartsWith("Efficiency: 1", Shown("Efficiency"));
        Assert.Equal("\n5 / 5\n2 / 2\n2 / 2\n1 / 1\n1 / 1\n1 / 1\n\n12 / 12", Shown("\n5 /"));
        Assert.Equal("Program Breakdown - Totals", Shown("Program Breakdown"));
        Assert.Contains(Host.Screen, i => i.Text == "\n0\n0\n0\n0\n0\n0\n0\n0\n0\n0\n\n0");
        Assert.Contains(Host.Screen, i => i.Text.StartsWith("\n12\n0\n"));   // kills, all the Ping Cannon's
        Assert.Equal(1, PlayerPrefs.GetInt("Win/" + LevelScene.LevelName));
        Click("Button", "Change Mode");
        Assert.Equal("Program Breakdown - Per Program Built", Shown("Program Breakdown"));

        // Replay: the level again, whole.
        Click("Button", "Replay Level");
        Run(2);
        Assert.Equal(LevelScene.Name, Application.loadedLevelName);
        Assert.False(GameState.gameOver);
        Assert.Equal("Integrity: 10 / 10", Shown("Integrity"));
        Assert.DoesNotContain(Host.Screen, i => i.Text == "Victory");

        // Undefended, the waves take the integrity: Defeat, none of the viruses killed; Main Menu goes to the lobby.
        Run(2, "0 key H");
        RunUntil(() => GameState.gameOver, 6000);
        Run(30);
        Assert.Equal("Defeat", Shown("Defeat"));
        Assert.Equal("Efficiency: 0.00 %", Shown("Efficiency"));
        Assert.Equal("\n0 / 5\n0 / 2\n0 / 2\n0 / 1\n0 / 1\n0 / 1\n\n0 / 12", Shown("\n0 /"));
        Click("Button", "Main Menu");
        Run(2);
        Assert.Equal("Game Lobby", Application.loadedLevelName);

        Host.LoadScene(LevelScene.Name);
        Run(2);
        ScriptDepot.gameState.GameOver(false);
        Run(30);
        Click("Button", "Quit to Desktop");
        Assert.True(Host.QuitRequested);
    }

    [Fact]
    public void J21_LevelMusicFollowsTheThreatAndEndsWithTheTheme()
    {
        PlayerPrefs.SetFloat("MusicVol", 0.5f);
        OpenLevel();
        var lead = AudioManager.am.transform.Find("Music Lead").GetComponent<AudioSource>();
        var danger = AudioManager.am.transform.Find("Music Danger").GetComponent<AudioSource>();
        Assert.StartsWith("Music Track", lead.clip.name);
        Assert.True(lead.isPlaying);
        Assert.Equal(0.5f, lead.volume, 3);
        Assert.StartsWith("Danger Track", danger.clip.name);
        Assert.Equal(0f, danger.volume, 3);

        // Viruses reaching the core raise the danger layer: each lost integrity point adds 1/10,
        // each virus about 1/100.
        Run(2, "0 key H");
        RunUntil(() => Shown("Integrity") == "Integrity: 7 / 10", 6000);
        Run(15);
        Assert.Equal(0.5f * (1 - 7 / 10f + 0.01f * (Viruses.Length - 10)), danger.volume, 3);
        Assert.True(danger.volume > 0);
        // The breach alarm sounded on an effect channel.
        Assert.Contains(UnityEngine.Object.FindObjectsOfType(typeof(AudioSource)).Cast<AudioSource>(), s => s.clip && s.clip.name == "Alarm");

        // The loss to the waves: the music fades out and the lose theme plays.
        RunUntil(() => GameState.gameOver, 6000);
        Run(200);
        Assert.Equal(0f, lead.volume, 3);
        var theme = GameObject.Find("Temp Music").GetComponent<AudioSource>();
        Assert.Equal("Lose Music", theme.clip.name);
        Assert.True(theme.isPlaying && theme.loop);
    }

    [Fact]
    public void J21_WithEffectsOffNoAlarmSounds()
    {
        PlayerPrefs.SetInt("FXOn", 0);
        OpenLevel();
        ScriptDepot.gameState.CritterEscape(false);
        Run(5);
        Assert.DoesNotContain(UnityEngine.Object.FindObjectsOfType(typeof(AudioSource)).Cast<AudioSource>(), s => s.clip && s.clip.name == "Alarm");
    }

    [Fact]
    public void IntegrityAtZeroIsALossEvenWithWavesToCome()
    {
        OpenLevel();
        for (int i = 0; i < 9; i++) ScriptDepot.gameState.CritterEscape(false);
        Run(2);
        Assert.False(GameState.gameOver);
        Assert.Equal("Integrity: 1 / 10", Shown("Integrity"));
        ScriptDepot.gameState.CritterEscape(true);   // a boss costs two
        Run(30);
        Assert.True(GameState.gameOver);
        Assert.Equal("Defeat", Shown("Defeat"));
        // After a loss the DataPort spills viruses without end, worth nothing.
        Run(200);
        Assert.NotEmpty(Viruses);
        Assert.Equal("Level 1 – 0.00 %", Shown("Level 1"));
        Assert.Equal(0, PlayerPrefs.GetInt("Win/" + LevelScene.LevelName));
    }

    [Fact]
    public void HurryingWithNoWaveLeftChangesNothing()
    {
        OpenLevel();
        Run(3, "0 key RightBracket");                   // ] hurries as H does
        Assert.StartsWith("Wave 1 / 3", Shown("Wave"));
        // Bring each wave forward as soon as the one before is out.
        for (int i = 0; i < 1000 && ScriptDepot.waveManager.CurPacket() < 3; i++) Run(2, "0 key H");
        Assert.All(ScriptDepot.waveManager.packets, p => Assert.True(p.released));
        int log = Host.Log.Count;

        // The last wave is out: Next Wave hurries nothing, before and after the last packet is spent,
        // and the level still ends when the last virus is gone (the ones left shot down).
        NextWave();
        Run(30);
        Assert.StartsWith("Wave 3 / 3", Shown("Wave"));
        RunUntil(() => CurrentPacket == 3, 6000);
        Assert.False(GameState.gameOver);
        NextWave();
        Run(30);
        Assert.DoesNotContain(Host.Log.Skip(log), l => l.Contains("Exception"));
        RunUntil(() => GameState.gameOver, 6000, () => { foreach (var v in Viruses) v.TakeDamage(new Damage { source = ProgramType.Ping, damage = 50 }); });
        Run(30);
        Assert.Equal("Victory", Shown("Victory"));
        Assert.Equal("Integrity: 7 / 10", Shown("Integrity"));
    }

    [Fact]
    public void APauseBeforeTheFirstWaveKeepsTheWaveTimers()
    {
        OpenLevel();
        Run(50, "0 key Escape");
        Run(50, "0 key Escape");
        Assert.False(GameState.paused);
        Run(100);
        NextWave();
        // The waves after the first still come on their timers, and the level ends: undefended, lost.
        RunUntil(() => GameState.gameOver, 6000);
        Assert.All(ScriptDepot.waveManager.packets, p => Assert.True(p.released));
        Run(30);
        Assert.Equal("Defeat", Shown("Defeat"));
    }
}
