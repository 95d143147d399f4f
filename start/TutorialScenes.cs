// The start: the builders of the tutorial scenes "Tutorial01" .. "Tutorial05". Each is the level scene
// (start/LevelScene.cs: its map, systems and HUD) under its own name, without win or loss or score
// boards, plus the tutorial's object: the tutorial class of that part with its guide window, reminder
// and callout prefabs and the map nodes it shows. Parts 3 and 5 also stand programs on the map (from
// start/ProgramPrefabs.cs): the ones the dashboard lesson has the player activate, upgrade, reclaim
// and select, and one of each kind for the programs tour, with a note (TutorialNode) beside them.
// In parts 3 and 4, whose lessons speak of the viruses, the first wave leaves soon after the waves start.
using UnityEngine;

public static class TutorialScenes
{
    /// <summary>The scenes in order; each tutorial records "Tutorial N" as won and loads the next.</summary>
    public static readonly string[] Names = { "Tutorial01", "Tutorial02", "Tutorial03", "Tutorial04", "Tutorial05" };

    /// <summary>The server's name on the HUD in each part (Level.levelName; each part also records it as won on start).</summary>
    public static readonly string[] ServerNames = { "Boot Camp", "Heads Up", "Dashboard", "Viruses", "Programs" };

    /// <summary>
    /// The first packet's delay in parts 3 and 4 once the waves start (at once in part 4, after the
    /// wall in part 3), whatever the difficulty: WaveManager.Awake adds 15 s to it a step below
    /// Normal and takes 15 a step above, so the builder gives it that much the other way.
    /// </summary>
    const float FirstWave = 2;

    static TutorialGuide guide;
    static TutorialReminder reminder;
    static Callout callout;
    static TutorialWindow noteWindow;

    public static void Register()
    {
        Host.RegisterScene(Names[0], () => Build(0, go => go.AddComponent<MovementTutorial>()));
        Host.RegisterScene(Names[1], () => Build(1, go => go.AddComponent<HUDTutorial>()));
        Host.RegisterScene(Names[2], () => Build(2, Dashboard));
        Host.RegisterScene(Names[3], () => Build(3, Viruses));
        Host.RegisterScene(Names[4], () => Build(4, Programs));
    }

    /// <summary>
    /// The level scene, made a tutorial: its name on the HUD, no win or loss, no scores; then the
    /// tutorial object, filled by the part's own builder and woken last, so that its Start (which runs
    /// the lesson) comes after the HUD's.
    /// </summary>
    static void Build(int part, System.Func<GameObject, Tutorial> make)
    {
        MakePrefabs();
        float? firstDelay = part == 2 || part == 3 ? FirstWave + (PlayerPrefs.GetInt("Difficulty") - 2) * 15 : null;
        LevelScene.Build(level =>
        {
            level.levelName = ServerNames[part];
            level.submitScores = false;
            level.skipWinLose = true;
            level.autoplay = part == 3;                 // the virus tour: the waves run at once
            if (part == 2) level.money = 150;           // the dashboard lesson: a wall, two upgrades, a Scan Bomb
        }, firstDelay);

        var go = Art.Obj("Tutorial " + (part + 1));
        var t = make(go);
        t.tutGuide = guide;
        t.tutRem = reminder;
        t.cOut = callout;
        Art.Wake(go);
    }

    /// <summary>
    /// The dashboard lesson on the level's map: the viruses' track runs along the front row (z = 0)
    /// from the DataPort to the DataCore; the Compressor, Multiplexer and Ping Cannon stand on the
    /// back row, the Scan Bomb (a firewall, which lets viruses through) on the track, and the gap
    /// the player walls is the back row's second node.
    /// </summary>
    static Tutorial Dashboard(GameObject go)
    {
        var map = LevelScene.Current;
        var p = ProgramPrefabs.Make();
        var t = go.AddComponent<DashTutorial>();
        t.dataPort = map.main[0, 0];
        t.infected = map.main[0, 0];
        t.dataCore = map.main[5, 0];
        t.defOverlook1 = map.main[2, 0];
        t.defOverlook2 = map.main[4, 0];
        t.gap = map.main[1, 1];
        t.activate = map.main[2, 1];
        t.hammer = (Compressor)Place(p[(int)ProgramType.Comp], map.main[2, 1]);
        t.scanBomb = (ScanBomb)Place(p[(int)ProgramType.Scan], map.main[2, 0]);
        t.upgrade = map.main[3, 1];
        t.multiplexer = (Multiplexer)Place(p[(int)ProgramType.Mult], map.main[3, 1]);
        t.multiplexer.blockSell = true;     // DashTutorial.WaitForMultSale lifts it for the reclaim step
        t.dashDemo = map.main[4, 1];
        t.pingCannong = (PingCannon)Place(p[(int)ProgramType.Ping], map.main[4, 1]);
        return t;
    }

    /// <summary>The virus tour: the level's waves run at once (autoplay), and the camera visits seven nodes on their track.</summary>
    static Tutorial Viruses(GameObject go)
    {
        var map = LevelScene.Current;
        var t = go.AddComponent<VirusTutorial>();
        t.stock = map.main[0, 0];
        t.over = map.main[1, 0];
        t.hard = map.main[2, 0];
        t.adap = map.main[3, 0];
        t.refurb = map.main[4, 0];
        t.stealth = map.main[5, 0];
        t.mess = map.main[2, 1];
        return t;
    }

    /// <summary>
    /// The programs tour: a program at most of its stops (countermeasures on the back row, firewalls
    /// on the track, a wall in the side room: as many as the level's eight program slots hold; the
    /// Code Injector, RAM Upgrade and Process Monitor stops are empty nodes), fragmented memory in the
    /// side room, a note, and the link to the side room (the sandbox).
    /// </summary>
    static Tutorial Programs(GameObject go)
    {
        var map = LevelScene.Current;
        var p = ProgramPrefabs.Make();
        var t = go.AddComponent<ProgramTutorial>();
        t.fragMem = map.side[0, 1];
        map.side[0, 1].Orphan(true);
        t.dataFlow = map.main[0, 0];
        t.pingDemo = Demo(p, ProgramType.Ping, map.main[0, 1]);
        t.multDemo = Demo(p, ProgramType.Mult, map.main[1, 1]);
        t.pyrDemo = Demo(p, ProgramType.Pyr, map.main[2, 1]);
        t.compDemo = Demo(p, ProgramType.Comp, map.main[3, 1]);
        t.sudoDemo = Demo(p, ProgramType.Sudo, map.main[4, 1]);
        t.honDemo = Demo(p, ProgramType.Honey, map.main[1, 0]);
        t.capDemo = Demo(p, ProgramType.Cap, map.main[2, 0]);
        t.scaDemo = Demo(p, ProgramType.Scan, map.main[3, 0]);
        t.codDemo = map.main[4, 0];
        t.walDemo = Demo(p, ProgramType.Wal, map.side[0, 0]);
        t.ramDemo = map.side[1, 0];
        t.procDemo = map.side[1, 0];
        t.tutDemo = map.side[1, 0];
        Note(map.side[1, 0], "A note left by the last SysAdmin: walls are cheap and take no memory. Activate this note to try a real server.", LevelScene.Name);
        t.telDemo = map.main[5, 1];
        t.sandbox = map.side[0, 0];
        return t;
    }

    static MapNode Demo(Stuff[] programs, ProgramType type, MapNode node)
    {
        Place(programs[(int)type], node);
        return node;
    }

    // ---------- pieces and prefabs ----------

    /// <summary>
    /// A program standing on a node from the start, as the node's starting stuff (MapNode.Start
    /// adds it and tells it it is built): a copy of the program prefab under the node.
    /// </summary>
    static Stuff Place(Stuff prefab, MapNode node)
    {
        var s = (Stuff)Object.Instantiate(prefab, node.transform.position, node.transform.rotation);
        s.transform.parent = node.transform;
        s.SetLocation(node);
        node.startingStuff = s;
        return s;
    }

    /// <summary>A note on a node: selecting it opens its text; activating it loads the scene named.</summary>
    public static TutorialNode Note(MapNode node, string text, string load)
    {
        var go = Art.Obj("Note", node.transform);
        go.transform.localPosition = Vector3.zero;
        var level = new GameObject("Note v1");
        level.transform.parent = go.transform;
        var model = level.AddComponent<StuffModel>();
        model.codeName = "Note";
        var n = go.AddComponent<TutorialNode>();
        n.modelName = "Note";
        n.stuffModels = new[] { model };
        n.previewTx = Art.Tex("Note Preview");
        n.qMark = Art.Model("Question Mark", go.transform).gameObject;
        n.@base = Art.Model("Note Base", go.transform).gameObject;
        n.modelComponents = new[] { n.@base };
        n.tutorial = noteWindow;
        n.tutorialInfo = text;
        n.canActivate = true;
        n.levelOnActivate = true;
        n.level2load = load;
        n.SetLocation(node);
        node.startingStuff = n;
        Art.Wake(go);
        return n;
    }

    /// <summary>The guide window, the reminder, the callout arrow and the note window (made once, kept).</summary>
    public static void MakePrefabs()
    {
        if (guide) return;
        guide = Scenes.Prefab<TutorialGuide>("Tutorial Guide");
        guide.sk = Art.Skin("Tutorial Skin", 3);   // 0: plain text, 1: reminder, 2: small window
        guide.calloutMask = Art.Tex("Callout Mask");
        reminder = Scenes.Prefab<TutorialReminder>("Tutorial Reminder");
        reminder.sk = guide.sk;
        callout = Scenes.Prefab<Callout>("Callout");
        callout.arrow = Art.Tex("Callout Arrow");
        noteWindow = Scenes.Prefab<TutorialWindow>("Note Window");
        noteWindow.panel = Art.Tex("Note Panel");
        noteWindow.tutFont = Art.Font("Note Font");
    }
}
