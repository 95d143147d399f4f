// The start: the builder of the level scene "Level01" (loaded by the lobby's "Level 1" node). A small
// server: a 6 x 2 grid of MapNodes with the infected DataPort (Entrance) at one end of the front row and
// the DataCore (Exit) at the other, a 2 x 2 side room reached through a link (TeleportNode) from each
// side and holding a Switch, the camera rails (NodePaths: a row and a column through every node),
// three waves of viruses, and the level's systems (GameState, WaveManager, RAM, HUD, menus, mouse,
// camera), each on its own object with the tags the scripts look up. Built switched off and woken in
// the order the scripts' Awakes read each other, as the engine wakes a loaded scene.
using System.Collections.Generic;
using UnityEngine;

public static class LevelScene
{
    public const string Name = "Level01";
    /// <summary>The level's name: the lobby's LevelInfo.levelName for this scene (wins and boards are kept under it).</summary>
    public const string LevelName = "Level 1";
    public const int NodeLayer = 9;
    public const int MaxLives = 10;

    /// <summary>The virus kinds: name, hit points, speed, cache, points, armor, regeneration.</summary>
    static readonly (CritterType type, string name, float hp, float speed, float reward, float points, float armor, float regen)[] Viruses =
    {
        (CritterType.Normal, "Stock Virus", 10, 1, 1, 10, 0, 0),
        (CritterType.Fast, "Overclocked Virus", 6, 2, 1, 10, 0, 0),
        (CritterType.Armor, "Hardened Virus", 12, 0.75f, 2, 15, 2, 0),
        (CritterType.Regen, "Adaptive Virus", 12, 0.8f, 2, 15, 0, 2),
        (CritterType.Stealth, "Background Virus", 8, 1, 2, 15, 0, 0),
        (CritterType.Refurb, "Refurb Virus", 4, 1, 1, 10, 0, 0),
    };

    /// <summary>The waves: the packet's delay, then the wave's virus pattern, the gap between releases and the count.</summary>
    static readonly (float loadDelay, CritterType[] pattern, float gap, int count)[] Packets =
    {
        (20, new[] { CritterType.Normal }, 1.5f, 4),
        (15, new[] { CritterType.Fast, CritterType.Armor }, 1, 4),
        (15, new[] { CritterType.Regen, CritterType.Stealth, CritterType.Refurb, CritterType.Normal }, 1, 4),
    };

    static CritterModel[] models;
    static Critter[] critterPrefabs;
    static MouseInterfacePrefabs mousePrefabs;
    static UpgradeModel switchModel;

    class MouseInterfacePrefabs { public CustomCursor cursor; public GameObject glow; }

    /// <summary>What the builder made, for the scenes built on this map (and the tests).</summary>
    public class Map
    {
        public MapNode[,] main;     // [x, z]: the 6 x 2 grid; the viruses' track runs along z = 0
        public MapNode[,] side;     // [x, z]: the 2 x 2 side room
        public Entrance entrance;
        public Exit exit;
        public TeleportNode toSide, toMain;
        public NodePath[] paths;
    }

    public static Map Current { get; private set; }

    public static void Register()
    {
        Host.RegisterScene(Name, () => Build(null));
    }

    public static void Build() => Build(null);

    /// <summary>Builds the level; setup (if any) changes the Level's fields before anything wakes; firstDelay (if any) is the first packet's delay.</summary>
    public static void Build(System.Action<Level> setup, float? firstDelay = null)
    {
        MakePrefabs();

        var level = Art.Obj("Level");
        level.tag = "Level";
        var lv = level.AddComponent<Level>();
        lv.levelName = LevelName;
        lv.levelNumber = 1;
        lv.programs = 8;
        lv.money = 40;
        lv.maxLives = MaxLives;
        lv.startUpNote = "";
        setup?.Invoke(lv);
        Art.Wake(level);

        var audio = Art.Obj("Level Audio");
        audio.tag = "LevelAudio";
        var la = audio.AddComponent<LevelAudio>();
        la.playBGM = true;
        la.levelMusic = Music.MUSIC;
        Art.Wake(audio);

        var editor = Art.Obj("Editor Support");
        editor.tag = "EditorSupport";
        var es = editor.AddComponent<EditorSupport>();
        es.critterList = critterPrefabs;
        es.quickCritters = critterPrefabs;
        Art.Wake(editor);

        Art.Wake(Selector());
        var menu = Art.Obj("Menu GUI");
        menu.tag = "MenuGUI";
        var mg = menu.AddComponent<MenuGUI>();
        mg.zekton = Global.zekton15;
        mg.korataki = Global.korataki12;
        mg.neuropol = Global.neuropolx16;
        mg.hotkeyicons = Art.Texs("Hot Key Icon", 10);
        Art.Wake(menu);

        Current = BuildMap(lv.levelName == LevelName);

        Tagged("Monitor", "Monitor").AddComponent<Monitor>();
        Tagged("RAM System", "RAMSystem").AddComponent<RAMSystem>();

        var state = Art.Obj("Game State");
        state.tag = "GameState";
        state.AddComponent<GameState>().dbsign = Art.Tex("Data Breach");
        Art.Wake(state);

        BuildWaves(Current.entrance, firstDelay);

        Tagged("Foreman", "Foreman").AddComponent<Foreman>();
        var info = Art.Obj("Info");
        var inf = info.AddComponent<Info>();
        inf.ramPopT = Art.Tex("RAM Pop-Up");
        inf.cachePopT = Art.Tex("Cache Pop-Up");
        inf.bossPopT = Art.Tex("Boss Pop-Up");
        inf.locPopT = Art.Tex("Location Pop-Up");
        Art.Wake(info);

        var dash = Art.Obj("Dashboard GUI");
        var dg = dash.AddComponent<DashboardGUI>();
        dg.sk = Art.Skin("Dashboard Skin", 9);
        dg.labelGfx = Art.Texs("Dashboard Label", 6);
        dg.hurryIcons = Art.Texs("Hurry Icon", 4);
        dg.submenuIcons = Art.Texs("Submenu Icon", 3);
        Art.Wake(dash);

        var actions = Art.Obj("Action Manager");
        var am = actions.AddComponent<ActionManager>();
        am.programs = ProgramPrefabs.Make();
        am.activateIcon = Art.Tex("Activate Icon");
        am.upgradeIcon = Art.Tex("Upgrade Icon");
        am.reclaimIcon = Art.Tex("Reclaim Icon");
        Art.Wake(actions);

        Art.Wake(Art.Obj("Achievement Monitor")).AddComponent<AchievementMonitor>();

        var bleed = Art.Obj("Number Bleed");
        bleed.AddComponent<ParticleEmitter>();
        bleed.AddComponent<ParticleRenderer>().sharedMaterial = Art.Mat("Numbers");
        bleed.AddComponent<NumberBleed>();
        Art.Wake(bleed);

        // The system menu (Escape): a Resume entry; its other entries are the system menu's own builder's.
        var sys = Art.Obj("System GUI");
        var sg = sys.AddComponent<SystemGUI>();
        sg.resumeGameMenu = true;
        sg.zekton = Global.zekton15;
        sg.korataki = Global.korataki12;
        sg.neuropol = Global.neuropolx16;
        sg.selectionTexture = Art.Tex("System Selection");
        sg.genericMenuTexture = Art.Tex("System Menu");
        sg.squareFrame = Art.Tex("Square Frame");
        sg.infoFrame = Art.Tex("Info Frame");
        SystemSetup.Fill(sg);
        Art.Wake(sys);

        Art.Wake(Interface());

        var mouse = Art.Obj("Mouse Interface");
        var mi = mouse.AddComponent<MouseInterface>();
        mi.customCursor = mousePrefabs.cursor;
        mi.mouseGlow = mousePrefabs.glow;
        Art.Wake(mouse);
    }

    static GameObject Tagged(string name, string tag)
    {
        var go = Art.Obj(name);
        go.tag = tag;
        return Art.Wake(go);
    }

    // ---------- the map ----------

    /// <summary>
    /// The nodes, their neighbours (the viruses' ways), the starting stuff (DataPort, DataCore, the
    /// two links and, in the level itself, the switch) and the camera rails; every node lies on two
    /// rails, so the camera can turn anywhere.
    /// </summary>
    public static Map BuildMap(bool withSwitch = false)
    {
        var map = new Map { main = Grid("Node", 6, 2, Vector3.zero), side = Grid("Side Node", 2, 2, new Vector3(10, 0, 3)) };
        var paths = new List<NodePath>();
        Rails(map.main, "Main", paths);
        Rails(map.side, "Side", paths);
        map.paths = paths.ToArray();

        map.entrance = Entrance(map.main[0, 0]);
        map.exit = Exit(map.main[5, 0]);
        map.toSide = Link(map.main[5, 1], map.side[0, 0]);
        map.toMain = Link(map.side[1, 1], map.main[5, 1]);
        if (withSwitch) Switch(map.side[1, 0]);
        map.main[0, 1].startNode = true;

        foreach (MapNode n in map.main) Art.Wake(n.gameObject);
        foreach (MapNode n in map.side) Art.Wake(n.gameObject);
        return map;
    }

    static MapNode[,] Grid(string name, int w, int h, Vector3 origin)
    {
        var nodes = new MapNode[w, h];
        for (int z = 0; z < h; z++)
            for (int x = 0; x < w; x++)
            {
                var go = Art.Obj(name + " " + x + "," + z);
                go.tag = "MapNode";
                go.transform.position = origin + new Vector3(x, 0, z);
                var col = new GameObject("Node Collider");
                col.layer = NodeLayer;
                col.transform.parent = go.transform;
                col.transform.localPosition = Vector3.zero;
                col.AddComponent<BoxCollider>().size = new Vector3(0.95f, 0.2f, 0.95f);
                var n = go.AddComponent<MapNode>();
                n.floorTop = Art.Model("Floor Top", go.transform).gameObject;
                n.floorBottom = Art.Model("Floor Bottom", go.transform).gameObject;
                nodes[x, z] = n;
            }
        for (int z = 0; z < h; z++)
            for (int x = 0; x < w; x++)
            {
                if (x > 0) nodes[x, z].SetNeighbor(nodes[x - 1, z]);
                if (z > 0) nodes[x, z].SetNeighbor(nodes[x, z - 1]);
            }
        return nodes;
    }

    /// <summary>
    /// A rail along each row (forward +x) and each column (forward +z). Turning right off a row
    /// (facing +x) faces -z: the row's hand is Left, so a right turn runs the column backward; the
    /// column's hand is Right, so a right turn off it runs the row forward.
    /// </summary>
    static void Rails(MapNode[,] nodes, string name, List<NodePath> paths)
    {
        int w = nodes.GetLength(0), h = nodes.GetLength(1);
        for (int z = 0; z < h; z++)
        {
            var row = new MapNode[w];
            for (int x = 0; x < w; x++) row[x] = nodes[x, z];
            paths.Add(Rail(name + " Row " + z, row, Direction.Left));
        }
        for (int x = 0; x < w; x++)
        {
            var column = new MapNode[h];
            for (int z = 0; z < h; z++) column[z] = nodes[x, z];
            paths.Add(Rail(name + " Column " + x, column, Direction.Right));
        }
    }

    static NodePath Rail(string name, MapNode[] nodes, Direction hand)
    {
        var go = new GameObject(name + " Path");
        var p = go.AddComponent<NodePath>();
        p.nodes = nodes;
        p.hands = new Direction[nodes.Length];
        for (int i = 0; i < nodes.Length; i++)
        {
            p.hands[i] = hand;
            nodes[i].AddPath(p);
        }
        return p;
    }

    /// <summary>A starting piece on a node: a child at the node's centre, with one model level and its models.</summary>
    static T Piece<T>(MapNode node, string name, float ram) where T : Stuff
    {
        var go = new GameObject(name);
        go.transform.parent = node.transform;
        go.transform.localPosition = Vector3.zero;
        var level = new GameObject(name + " v1");
        level.transform.parent = go.transform;
        var model = level.AddComponent<StuffModel>();
        model.codeName = name;
        model.ramFP = ram;
        var s = go.AddComponent<T>();
        s.modelName = name;
        s.stuffModels = new[] { model };
        s.previewTx = Art.Tex(name + " Preview");
        node.startingStuff = s;
        return s;
    }

    static Entrance Entrance(MapNode node)
    {
        var e = Piece<Entrance>(node, "DataPort", 0);
        e.gameObject.AddComponent<LineRenderer>().sharedMaterial = Art.Mat("Virus Line");
        e.dPort = Art.Model("DataPort Infected", e.transform).gameObject;
        e.dPortClean = Art.Model("DataPort Clean", e.transform).gameObject;
        e.beam = Art.Model("Beam Infected", e.transform).gameObject;
        e.beamClean = Art.Model("Beam Clean", e.transform).gameObject;
        e.virus = Art.Model("Virus", e.transform).gameObject;
        e.modelComponents = new[] { e.dPort };
        e.infected = true;
        e.track = 0;
        return e;
    }

    static Exit Exit(MapNode node)
    {
        var x = Piece<Exit>(node, "DataCore", 0);
        x.modelComponents = new[] { Art.Model("DataCore Model", x.transform).gameObject };
        x.beam = Art.Model("DataCore Beam", x.transform).gameObject;
        x.track = 0;
        return x;
    }

    /// <summary>A link to another part of the server: selecting its node moves the camera to the destination.</summary>
    static TeleportNode Link(MapNode node, MapNode destination)
    {
        var t = Piece<TeleportNode>(node, "Link", 0);
        t.qMark = Art.Model("Link Mark", t.transform).gameObject;
        t.@base = Art.Model("Link Base", t.transform).gameObject;
        t.modelComponents = new[] { t.@base };
        t.destination = destination;
        t.portOnSelect = true;
        t.tutorialInfo = "";
        return t;
    }

    /// <summary>A switch, activated once (Switch): its model's body blinks and its plunger drops.</summary>
    static void Switch(MapNode node)
    {
        Piece<Switch>(node, "Switch", 0).upgradeModels = new[] { switchModel };
    }

    // ---------- the waves ----------

    static void BuildWaves(Entrance entrance, float? firstDelay)
    {
        // The packets wake (and start) before the manager, whose Awake takes their box under it.
        var box = Art.Obj("Packets");
        var packets = new WavePacket[Packets.Length];
        for (int p = 0; p < Packets.Length; p++)
        {
            var pg = new GameObject("Packet " + (p + 1));
            pg.transform.parent = box.transform;
            var wg = new GameObject("Wave - " + entrance.name);
            wg.transform.parent = pg.transform;
            var wave = wg.AddComponent<Wave>();
            var spec = Packets[p];
            wave.critterCount = spec.pattern.Length;
            wave.repeatUntil = spec.count;
            for (int i = 0; i < spec.pattern.Length; i++)
            {
                wave.critters[i] = spec.pattern[i];
                wave.critterModels[i] = models[(int)spec.pattern[i]];
                wave.delays[i] = spec.gap;
            }
            var packet = pg.AddComponent<WavePacket>();
            packet.loadDelay = p == 0 && firstDelay.HasValue ? firstDelay.Value : spec.loadDelay;
            packet.entrances = new[] { entrance };
            packet.waves = new[] { wave };
            packets[p] = packet;
        }
        Art.Wake(box);
        var go = Art.Obj("Wave Manager");
        go.tag = "WaveManager";
        var wm = go.AddComponent<WaveManager>();
        wm.packetBox = box;
        wm.packets = packets;
        wm.numPackets = packets.Length;
        Art.Wake(go);
    }

    // ---------- prefabs (made once, kept) ----------

    static void MakePrefabs()
    {
        // Prefabs outlive level loads; made again only after Host.Reset destroyed them.
        if (critterPrefabs != null && System.Array.TrueForAll(critterPrefabs, c => c) && mousePrefabs.glow) return;
        models = new CritterModel[Viruses.Length];
        critterPrefabs = new Critter[Viruses.Length];
        foreach (var v in Viruses)
        {
            var m = new CritterModel { name = v.name, hp = v.hp, speed = v.speed, reward = v.reward, pointReward = v.points, armor = v.armor, regen = v.regen };
            models[(int)v.type] = m;
            var root = Host.Prefab(v.name);
            Art.Model(v.name + " Model", root.transform);
            root.AddComponent<SphereCollider>().radius = 0.2f;
            var c = root.AddComponent<Critter>();
            c.cType = v.type;
            c.myCritterModels = new[] { m };
            critterPrefabs[(int)v.type] = c;
        }

        var cursor = Scenes.Prefab<CustomCursor>("Custom Cursor");
        cursor.normalTx = Art.Tex("Cursor");
        cursor.activateTx = Art.Tex("Cursor Activate");
        cursor.reclaimTx = Art.Tex("Cursor Reclaim");
        cursor.upgradeTx = Art.Tex("Cursor Upgrade");
        var glow = Host.Prefab("Mouse Glow");
        glow.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = "Mouse Glow" };
        glow.AddComponent<MeshRenderer>().sharedMaterial = Art.Mat("Mouse Glow");
        mousePrefabs = new MouseInterfacePrefabs { cursor = cursor, glow = glow };

        // The Switch's model: the body that blinks and the plunger that drops.
        var sw = Host.Prefab("Switch Model");
        switchModel = sw.AddComponent<UpgradeModel>();
        switchModel.model = Art.Model("Switch Body", sw.transform);
        switchModel.animComp = new GameObject("Switch Plunger").transform;
        switchModel.animComp.parent = sw.transform;
    }

    // ---------- camera and selector ----------

    /// <summary>The selection marker (hidden in mouse mode) with its range band.</summary>
    static GameObject Selector()
    {
        var go = Art.Obj("Selector");
        go.tag = "Selector";
        go.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = "Selector" };
        go.AddComponent<MeshRenderer>().sharedMaterial = Art.Mat("Selector");
        var band = Art.Model("Range Band", go.transform).gameObject.AddComponent<StuffRangePreview>();
        var s = go.AddComponent<Selector>();
        s.rangeBand = band;
        s.quiver = new Vector2(0.05f, 2);
        return go;
    }

    /// <summary>The Interface (camera rig) with the main camera and the background camera under it.</summary>
    static GameObject Interface()
    {
        var go = Art.Obj("Interface");
        go.tag = "Interface";
        var camGo = new GameObject("Main Camera");
        camGo.tag = "MainCamera";
        camGo.transform.parent = go.transform;
        var cam = camGo.AddComponent<Camera>();
        camGo.AddComponent<MainCamera>();
        var back = new GameObject("Background Camera");
        back.transform.parent = go.transform;
        back.AddComponent<Camera>().cullingMask = 1 << 8;
        back.AddComponent<BackgroundCamera>().cam = cam;
        go.AddComponent<Interface>().cam = cam;
        return go;
    }
}
