/// <summary>
/// Jobs J12 (build, upgrade, reclaim and activate programs with the mouse) and J13 (each program's
/// work on viruses) through the start's builders: the level scene "Level01" with the start's program
/// prefabs. Programs are built by the game's own build action or Foreman, viruses released by the
/// level's DataPort (Entrance.SpawnCritter) onto the track along z = 0. Each test keeps its prefs in a
/// file of its own.
/// </summary>
public class ProgramTests : GameTest
{
    public ProgramTests() : base("program") { }

    // ---------- the shared helper ----------

    /// <summary>Starts the level as `--scene Level01` does, at Normal, with the given cache.</summary>
    static void Load(float cache = 1000)
    {
        // Difficulty 2 is the level's Normal, the same value the option tests store in the
        // "Difficulty" pref.
        StartGame(LevelScene.Name, difficulty: 2);
        Run(5);
        // ChangeMoney is given a difference, not a total, so subtracting the current cache lands
        // exactly on the asked-for amount. For example, the level's own 40 with Load(cache: 20)
        // gives ChangeMoney(-20) and leaves 20.
        GameState.G.ChangeMoney(cache - GameState.G.GetMoney());
    }

    /// <summary>
    /// The grid is read as [x, z]. Row z = 0 is the virus track, so (2, 0) lies on it and (2, 1)
    /// lies beside it.
    /// </summary>
    static MapNode Node(int x, int z) => LevelScene.Current.main[x, z];

    /// <summary>Builds through the Foreman and waits out the build transition.</summary>
    static T Build<T>(ProgramType type, int x, int z) where T : Stuff
    {
        // TryToBuild returns an object, so it is cast to bool. The ProgramType value, cast to int,
        // picks the prefab straight out of actionManager.programs, so the enum and that array must
        // stay in the same order. A refused build fails the test here, before the node is read.
        Assert.True((bool)Foreman.TryToBuild(ScriptDepot.actionManager.programs[(int)type], Node(x, z)));
        // The node is read right after the build, while the transition still runs. The cast throws
        // if the node holds some other kind of Stuff.
        var s = (T)Node(x, z).GetStuff();
        // The program is not OPERATING until its build transition ends, so callers get a working
        // program; more than 200 frames counts as a failure.
        RunUntil(() => s.GetStatus() == StuffStatus.OPERATING, 200);
        return s;
    }

    /// <summary>
    /// Each upgrade waits for OPERATING before the next is asked for. Without that wait, the next
    /// TryToUpgrade would meet a program still in its transition.
    /// </summary>
    static void Upgrade(Stuff s, int times)
    {
        for (int i = 0; i < times; i++)
        {
            // The node is taken from the program's parent, so this relies on a built program being
            // a child of its MapNode. The result is not asserted; tests check the level or limit
            // afterwards instead.
            Foreman.TryToUpgrade(s, s.transform.parent.GetComponent<MapNode>());
            RunUntil(() => s.GetStatus() == StuffStatus.OPERATING, 200);
        }
    }

    /// <summary>A virus released at the DataPort (0,0); a held one stays there.</summary>
    static Critter Virus(CritterType type = CritterType.Normal, bool walking = true)
    {
        // The viruses alive before the spawn are kept, so the new one can be told apart.
        var before = Viruses;
        LevelScene.Current.entrance.SpawnCritter(type, null, 1);
        // Single demands exactly one new virus: a spawn that yields none, or several, throws here.
        var c = Viruses.Except(before).Single();
        // With walking false the virus stays at the DataPort, which lets tests stand several
        // viruses in one spot.
        c.SetMobility(walking);
        return c;
    }

    /// <summary>
    /// This counts the live objects of T in the scene, such as the one StuffTransition a build
    /// plays.
    /// </summary>
    static int Count<T>() => UnityEngine.Object.FindObjectsOfType(typeof(T)).Length;

    /// <summary>
    /// This counts only the damage numbers on the emitter at this moment, so it returns to 0 once
    /// they fade.
    /// </summary>
    static int NumbersRising => ScriptDepot.numberBleed.GetComponent<ParticleEmitter>().particles.Length;

    /// <summary>
    /// GetComponentsInChildren also searches the component's own object, and First throws if no T
    /// is found.
    /// </summary>
    static T Child<T>(Component c) where T : Component => (T)c.GetComponentsInChildren(typeof(T)).First();

    /// <summary>Points at a node (leaving the dashboard), then clicks it.</summary>
    static void Click(MapNode n) => MoveAndClick(Camera.main.WorldToScreenPoint(n.transform.position));

    /// <summary>Clicks one of the dashboard's six buttons (1..3 top row, 4..6 bottom row).</summary>
    static void Dash(int button)
    {
        // The dashboard's buttons are picked out by their 64-pixel width. Sorting descending on
        // the bool puts those with y above 50 first, then each group runs left to right, so button
        // 1..6 maps to a row-major index; Dash(5) is the second button of the second group.
        // ElementAt throws if fewer than six such buttons are shown.
        var b = Host.Screen.Where(i => i.Kind == "Button" && i.Rect.width == 64).OrderByDescending(i => i.Rect.y > 50).ThenBy(i => i.Rect.x).ElementAt(button - 1);
        // 32 is half of the 64-pixel width and is used on both axes, so the click lands at the
        // button's centre.
        ClickAt((int)(b.Rect.x + 32), (int)(b.Rect.y + 32));
    }

    // ---------- J12 ----------

    [Fact]
    public void BuildUpgradeReclaimAndActivateWithTheMouse()
    {
        // Cache trace: 40, then 30 after the 10 Ping, then 15 after the 15 upgrade. Reclaim
        // returns 12, giving 27, and building and firing the Scan Bomb brings it to 12.
        Load(cache: 40);
        Dash(4);                                            // Countermeasures
        Assert.Contains(Host.Screen, i => i.Text == "Ping Cannon Icon");
        Dash(1);                                            // Ping Cannon
        Click(Node(2, 1));
        // Right after the click, exactly one transition exists and the node already holds the Ping
        // Cannon.
        Assert.Equal(1, Count<StuffTransition>());          // the build transition plays
        Assert.Equal("Cache: 30.00", Shown("Cache"));
        Assert.Equal("Free Apps: 7", Shown("Free Apps"));
        var ping = (PingCannon)Node(2, 1).GetStuff();
        RunUntil(() => ping.GetStatus() == StuffStatus.OPERATING, 1000);
        Assert.Equal(0, Count<StuffTransition>());

        Dash(2);                                            // Upgrade
        Assert.Contains(Host.Screen, i => i.Text == "Cursor Upgrade");
        // The model's name is kept to show the upgrade swapped in a different child model.
        string firstModel = Child<UpgradeModel>(ping).name;
        Click(Node(2, 1));
        Assert.Equal("Cache: 15.00", Shown("Cache"));
        RunUntil(() => ping.GetStatus() == StuffStatus.OPERATING, 1000);
        Assert.Equal(1, ping.currentModel.level);
        Assert.NotEqual(firstModel, Child<UpgradeModel>(ping).name);

        Dash(3);                                            // Reclaim
        Assert.Contains(Host.Screen, i => i.Text == "Cursor Reclaim");
        Click(Node(2, 1));
        RunUntil(() => !Node(2, 1).HasStuff(), 1000);
        // One more frame passes, so the Cache and Free Apps labels come from a frame drawn after
        // the node emptied.
        Run(1);
        // A reclaim refunds 12 of the 25 spent on the cannon, and its app slot comes back (7 to
        // 8).
        Assert.Equal("Cache: 27.00", Shown("Cache"));
        Assert.Equal("Free Apps: 8", Shown("Free Apps"));

        Dash(5);                                            // Firewalls
        Dash(2);                                            // Scan Bomb
        Click(Node(1, 0));
        var bomb = (ScanBomb)Node(1, 0).GetStuff();
        RunUntil(() => bomb.GetStatus() == StuffStatus.OPERATING, 1000);
        Dash(1);                                            // Activate
        Assert.Contains(Host.Screen, i => i.Text == "Cursor Activate");
        Click(Node(1, 0));
        RunUntil(() => !Node(1, 0).HasStuff(), 1000);             // the bomb went off and is used up
        Assert.Equal("Cache: 12.00", Shown("Cache"));
    }

    [Fact]
    public void TooLittleCacheShowsTheCachePopUpAndBuildsNothing()
    {
        Load(cache: 20);
        Dash(4);                                            // Countermeasures: Ping 10, Compressor 35
        Run(15);
        var buttons = ScriptDepot.dashGUI.ButtonArray();
        Assert.Equal(Color.white, ((GUIX.ElementBase)buttons[0]).Color);
        Assert.NotEqual(Color.white, ((GUIX.ElementBase)buttons[2]).Color);   // cued as too dear
        // The Compressor is chosen even though it is too dear, so the click below tests the
        // refusal itself.
        Dash(3);
        Click(Node(2, 1));
        Assert.False(Node(2, 1).HasStuff());
        Assert.Equal("Cache: 20.00", Shown("Cache"));
        Assert.Contains(Host.Screen, i => i.Kind == "GUITexture" && i.Text == "Cache Pop-Up");
    }

    [Fact]
    public void ABuildThatCutsTheLastWayToTheCoreIsRefused()
    {
        Load();
        Build<Wall>(ProgramType.Wal, 2, 1);
        // Once (2, 1) is walled, the monitor answers false for (2, 0), the last open way along
        // that column.
        Assert.False(ScriptDepot.monitor.CoordinateQuery(Node(2, 0)));
        Assert.False((bool)Foreman.TryToBuild(ScriptDepot.actionManager.programs[(int)ProgramType.Wal], Node(2, 0)));
        // Two frames let the refusal show its pop-up.
        Run(2);
        Assert.False(Node(2, 0).HasStuff());
        Assert.Contains(Host.Screen, i => i.Kind == "GUITexture" && i.Text == "Location Pop-Up");
    }

    [Fact]
    public void UpgradeChosenBeforeTheMouseMeetsTheBoardAsksForAProgram()
    {
        Load();
        Dash(2);                                            // no node pointed at yet
        Run(3);
        Assert.Equal("UPGRADE\n•Select a program to upgrade.", Shown("UPGRADE"));
        Assert.DoesNotContain(Host.Log, l => l.Contains("UpgradeInfoLoop"));
    }

    // ---------- J13: one a program ----------

    [Fact]
    public void PingCannonFiresBurstsThatStunAndNumbersRise()
    {
        Load();
        var ping = Build<PingCannon>(ProgramType.Ping, 2, 1);
        ping.currentModel.specialEffectChance = 1;          // every burst stuns
        var c = Virus();
        RunUntil(() => Count<PingBurst>() > 0, 1000);
        // A Normal virus has 10 hp, so anything under 10 means it was hit.
        RunUntil(() => c.GetHP() < 10, 1000);
        Assert.True(NumbersRising > 0);
        Vector3 at = c.transform.position;
        Run(10);
        Assert.Equal(at, c.transform.position);             // stunned
        // A destroyed Unity object compares as false, so !c waits for the virus's death.
        RunUntil(() => !c, 1000);
    }

    [Fact]
    public void NoBleedKeepsTheDamageNumbersDown()
    {
        // The pref is set before Load, so the level reads it as it starts.
        PlayerPrefs.SetInt("NoBleed", 1);
        Load();
        Build<PingCannon>(ProgramType.Ping, 2, 1);
        var c = Virus();
        RunUntil(() => c.GetHP() < 10, 1000);
        Assert.Equal(0, NumbersRising);
    }

    [Fact]
    public void MultiplexerHitsUpToFiveAtOnce()
    {
        Load();
        var mult = Build<Multiplexer>(ProgramType.Mult, 1, 1);
        Upgrade(mult, 4);
        var six = Enumerable.Range(0, 6).Select(i => Virus(walking: false)).ToArray();
        RunUntil(() => Count<CornerLaser>() > 0, 1000);
        // There are six held viruses, and waiting for five to be hurt shows the multiplexer's
        // reach after four upgrades.
        RunUntil(() => six.Count(c => c.GetHP() < 10) == 5, 1000);
        Run(20);
        // After 20 more frames, still only five are hurt, so the sixth was never a target. The c
        // && part skips any virus already destroyed.
        Assert.Equal(5, six.Count(c => c && c.GetHP() < 10));
    }

    [Fact]
    public void CompressorChargesThenBlastsTheVirusesNear()
    {
        Load();
        var comp = Build<Compressor>(ProgramType.Comp, 2, 1);
        // ChargePercent returns a culture-formatted string, so it is compared with 100% formatted
        // the same way.
        RunUntil(() => comp.ChargePercent() == 1f.ToString("P0"), 600);
        var ring = Child<ParticleRing>(comp).GetComponent<ParticleEmitter>();
        var c = Virus();
        RunUntil(() => ring.particles.Length > 0, 300);     // the hammer fell: the shock ring
        Run(1);
        Assert.False(c);
        Assert.Equal(0f.ToString("P0"), comp.ChargePercent());
    }

    [Fact]
    public void PyramidStrikesAnAreaAndHitsBackgroundVirusesHarder()
    {
        Load();
        Build<PyramidNode>(ProgramType.Pyr, 1, 1);
        var plain = Virus(CritterType.Normal, walking: false);
        var hidden = Virus(CritterType.Stealth, walking: false);
        RunUntil(() => plain.GetHP() < 10, 400);
        Assert.Equal(2, plain.GetHP());                     // 8 off its 10
        Assert.False(hidden);                               // 14 against its 8
    }

    [Fact]
    public void SudoKillBeamsTheStrongestVirus()
    {
        StartGame(LevelScene.Name, difficulty: 2);          // the level's own 40 cache
        Run(5);
        Build<SudoKill>(ProgramType.Sudo, 1, 1);
        var weak = Virus(CritterType.Normal, walking: false);
        var strong = Virus(CritterType.Armor, walking: false);
        RunUntil(() => GameObject.Find("Beam(Clone)"), 400);
        RunUntil(() => !strong, 200);
        Assert.True(weak);
        // The weaker virus keeps its full 10 hp: the beam went only to the armoured one.
        Assert.Equal(10, weak.GetHP());
    }

    [Fact]
    public void HoneyPotHoldsAndPoisonsAVirusAndLearns()
    {
        Load();
        var pot = Build<HoneyPot>(ProgramType.Honey, 2, 0);
        var c = Virus(CritterType.Armor);
        // A held virus becomes a child of the Honey Pot.
        RunUntil(() => c.transform.parent == pot.transform, 200);
        RunUntil(() => c.GetHP() < 12, 200);
        Vector3 at = c.transform.position;
        Run(20);
        // Only x is checked, because the track runs along x.
        Assert.True(c.transform.position.x - at.x < 0.01f); // held
        RunUntil(() => !c, 400);
        // The pot's basic damage grows within 50 frames of the kill.
        RunUntil(() => pot.currentModel.basicDamage > 30, 50);
    }

    [Fact]
    public void CapacitorDischargesItsChargeWithLightning()
    {
        Load();
        var cap = Build<Capacitor>(ProgramType.Cap, 2, 0);
        RunUntil(() => cap.ChargePercent() == 1f.ToString("P0"), 300);
        // The first LineRenderer under the capacitor is its bolt, which is on at full charge.
        var bolt = Child<LineRenderer>(cap);
        Assert.True(bolt.enabled);
        var c = Virus(CritterType.Armor);
        RunUntil(() => c.GetHP() < 12, 200);
        Assert.False(c);                                    // 30 - 2 armor against 12
        Assert.Equal(0f.ToString("P0"), cap.ChargePercent());
    }

    [Fact]
    public void CodeInjectorGrowsASnippetAndInjectsSlowAndPoison()
    {
        Load();
        Build<CodeInjector>(ProgramType.Code, 2, 0);
        RunUntil(() => Count<CodeBomb>() == 1, 50);
        Run(220);                                           // the snippet grows for 4 s
        var c = Virus();                                    // 10 hp; the snippet's poison is 10 over 3 s
        RunUntil(() => c.Drugged(), 200);
        // The snippet that hit is found as the one whose attached flag is set.
        var snippet = UnityEngine.Object.FindObjectsOfType(typeof(CodeBomb)).Cast<CodeBomb>().First(b => b.attached);
        Assert.Same(c.transform, snippet.transform.parent);
        RunUntil(() => c.GetHP() < 10, 100);
        Vector3 at = c.transform.position;
        Run(25);
        Assert.InRange(Vector3.Distance(at, c.transform.position), 0.3f, 0.4f); // slowed: 0.5 a half second unslowed
        Run(130);
        Assert.False(c);                                    // the whole 10 dealt: dead of it
    }

    [Fact]
    public void ScanBombStunsDamagesAndRevealsThenIsUsedUp()
    {
        Load();
        var bomb = Build<ScanBomb>(ProgramType.Scan, 1, 0);
        var c = Virus(CritterType.Stealth);
        c.SetMobility(false);
        Run(5);
        // A Stealth virus ignores traps until a scan reveals it.
        Assert.True(c.ignoreTraps);
        Assert.True(Node(1, 0).Activate());
        RunUntil(() => c.GetHP() < 8, 50);
        // The Stealth virus's 8 hp minus the bomb's 5 leaves 3.
        Assert.Equal(3, c.GetHP());
        Assert.False(c.ignoreTraps);
        c.SetMobility(true);
        Vector3 at = c.transform.position;
        Run(20);
        Assert.Equal(at, c.transform.position);             // stunned
        RunUntil(() => !Node(1, 0).HasStuff(), 50);
        // Once used, the bomb's own object is destroyed, not just removed from the node.
        Assert.False(bomb);
    }

    [Fact]
    public void WallTurnsTheVirusesAside()
    {
        Load();
        Build<Wall>(ProgramType.Wal, 2, 0);
        var c = Virus();
        bool aside = false;
        // Each frame the lambda notes whether the virus stood on (2, 1), fails if it ever stands
        // on the walled (2, 0), and stops once the virus is gone. The !c guard keeps a destroyed
        // virus from being read.
        RunUntil(() => { aside |= c && c.GetCurrentNode() == Node(2, 1); Assert.True(!c || c.GetCurrentNode() != Node(2, 0)); return !c; }, 600);
        Assert.True(aside);
    }

    [Fact]
    public void RamUpgradeRaisesTheProgramLimit()
    {
        Load();
        Assert.Equal(8, ScriptDepot.ram.MaxRAM());
        var ram = Build<RAMUpgrade>(ProgramType.Ram, 3, 1);
        Run(1);
        // The first RAM upgrade raises the limit by 2, from 8 to 10.
        Assert.Equal(10, ScriptDepot.ram.MaxRAM());
        // Free Apps equals the new limit of 10, so the RAM upgrade takes no app slot itself (the
        // Ping Cannon took one: 8 to 7).
        Assert.Equal("Free Apps: 10", Shown("Free Apps"));
        Upgrade(ram, 1);
        // Its upgrade adds 2 more, giving 12.
        Assert.Equal(12, ScriptDepot.ram.MaxRAM());
        // A second RAM upgrade on another node is refused.
        Assert.False((bool)Foreman.TryToBuild(ScriptDepot.actionManager.programs[(int)ProgramType.Ram], Node(4, 1)));
    }

    [Fact]
    public void ProcessMonitorShowsTheComingWaves()
    {
        Load();
        var pro = Build<ProcessMonitor>(ProgramType.Pro, 3, 1);
        Run(30);
        Assert.Contains(Host.Screen, i => i.Text == "Process Monitor Panel");
        Assert.Contains(Host.Screen, i => i.Text == "Wave Preview 4");   // the first wave holds Stock Viruses
        Assert.False(pro.Activate());                                   // toggles the display off
        Run(30);
        Assert.DoesNotContain(Host.Screen, i => i.Text == "Process Monitor Panel");
    }

    [Fact]
    public void AProcessMonitorBuiltByMouseKeepsUpdatingToTheLevelsEnd()
    {
        Load();
        Dash(6);                                            // Utilities
        Dash(3);                                            // Process Monitor
        Click(Node(3, 1));
        // The log's length is noted, so only lines written after the mouse build are searched.
        int log = Host.Log.Count;
        // Every wave hurried out; the monitor looks ahead past the last one until the level ends.
        for (int i = 0; i < 1000 && ScriptDepot.waveManager.CurPacket() < 3; i++) Run(2, "0 key H");
        // Once the waves are hurried out, the level has up to 6000 frames to reach game over.
        RunUntil(() => GameState.gameOver, 6000);
        Assert.DoesNotContain(Host.Log.Skip(log), l => l.Contains("Exception"));
    }
}
