// The start: the builder of the "Game Lobby" scene: the lobby camera and LobbyMousescan (with its skin,
// its Quick Reference prefab and the OptionSelect beside it), the lobby music, the demo level running
// behind the level select, and a LobbyNode for each level that the start builds, on layer 9 with a
// collider and the level's LevelInfo.
using UnityEngine;

public static class LobbyScene
{
    /// <summary>The levels on the lobby map: scene name, shown name, position on the ground.</summary>
    public static readonly (string load, string name, Vector3 pos, string text)[] Levels =
    {
        ("Level01", "Level 1", new Vector3(-3, 0, 3), "A small server under attack. Hold the line until the last wave has passed."),
        ("Tutorial01", "Tutorial 1", new Vector3(-6, 0, -3), "Moving around the server: the camera and the selector."),
        ("Tutorial02", "Tutorial 2", new Vector3(-3, 0, -3), "The heads-up display: integrity, cache, RAM and waves."),
        ("Tutorial03", "Tutorial 3", new Vector3(0, 0, -3), "The dashboard: building programs and using hot keys."),
        ("Tutorial04", "Tutorial 4", new Vector3(3, 0, -3), "The viruses: what each kind does and how to stop it."),
        ("Tutorial05", "Tutorial 5", new Vector3(6, 0, -3), "The programs: upgrading, reclaiming and activating them."),
        ("Credits", "Credits", new Vector3(3, 0, 3), "The people who made this game."),
    };

    public const int NodeLayer = 9;
    public static readonly Vector3 CameraPosition = new Vector3(0, 9, -9);
    public static readonly Quaternion CameraRotation = Quaternion.Euler(45, 0, 0);

    static HelpCluster quickRef;
    static Stuff[] programs;

    public static void Build()
    {
        var camGo = Art.Obj("Main Camera");
        camGo.tag = "MainCamera";
        camGo.transform.position = CameraPosition;
        camGo.transform.rotation = CameraRotation;
        var cam = camGo.AddComponent<Camera>();
        camGo.AddComponent<AudioListener>();
        Art.Wake(camGo);

        // The lobby's music: LevelAudio asks the AudioManager for the lobby suite (tagged as the level's audio).
        var music = Art.Obj("Lobby Music");
        music.tag = "LevelAudio";
        var la = music.AddComponent<LevelAudio>();
        la.playBGM = true;
        la.levelMusic = Music.LOBBY;
        la.smartMusic = false;
        Art.Wake(music);

        DemoLevel();

        foreach (var l in Levels)
        {
            var node = Art.Obj(l.name + " Node");
            node.layer = NodeLayer;
            node.transform.position = l.pos;
            node.AddComponent<SphereCollider>().radius = 0.75f;
            Art.Model(l.name + " Model", node.transform);
            var info = node.AddComponent<LevelInfo>();
            info.levelName = l.name;
            info.levelDescription = l.text;
            info.levelScreen = new MovieTexture { name = l.name + " Movie" };
            info.levelLoadName = l.load;
            node.AddComponent<LobbyNode>().level = info;
            Art.Wake(node);
        }

        var lobby = Art.Obj("Lobby");
        var scan = lobby.AddComponent<LobbyMousescan>();
        scan.cam = cam;
        scan.lSkin = Art.Skin("Lobby Mousescan Skin", 4);
        scan.quickRef = QuickReference();
        lobby.AddComponent<OptionSelect>();
        Art.Wake(lobby);
    }

    /// <summary>
    /// The demo level running behind the level select, as the game's demo mode expects (Level,
    /// GameState and Interface in demo mode; LevelAudio asks the Interface, HelpFloater takes the
    /// Monitor's virus colours, and the lobby's boards load once the demo Level has set
    /// Level.scoreSub): the level's map (its DataPort reads EditorSupport, its pieces join the RAM
    /// system, which finds the lobby's LevelAudio) with its Monitor and GameState, and an Interface
    /// whose own camera (not the main one) drifts over it. The lobby's rays miss the map's layer-9
    /// colliders: they lie between the node rows, at the middle of the ground.
    /// </summary>
    static void DemoLevel()
    {
        var level = Art.Obj("Demo Level");
        level.tag = "Level";
        var lv = level.AddComponent<Level>();
        lv.levelName = "Demo";
        lv.demoMode = true;
        lv.skipWinLose = true;
        lv.submitScores = false;
        Art.Wake(level);

        var editor = Art.Obj("Editor Support");
        editor.tag = "EditorSupport";
        editor.AddComponent<EditorSupport>();
        Art.Wake(editor);
        LevelScene.BuildMap();
        var monitor = Art.Obj("Monitor");
        monitor.tag = "Monitor";   // HoneyPot looks it up, as in the level
        Art.Wake(monitor).AddComponent<Monitor>();
        var ram = Art.Obj("RAM System");
        ram.tag = "RAMSystem";
        ram.AddComponent<RAMSystem>();
        Art.Wake(ram);
        var state = Art.Obj("Game State");
        state.tag = "GameState";
        state.AddComponent<GameState>();
        Art.Wake(state);

        var rig = Art.Obj("Demo Interface");
        var cam = new GameObject("Demo Camera").AddComponent<Camera>();
        cam.transform.parent = rig.transform;
        var itf = rig.AddComponent<Interface>();
        itf.cam = cam;
        itf.demoMode = true;
        itf.autoPan = true;
        Art.Wake(rig);
    }

    /// <summary>
    /// The Quick Reference ring (a prefab, made once and kept): a floater for each of the twelve
    /// programs, each showing a scenery copy of the level's program, and one for each kind of virus with its model.
    /// </summary>
    static HelpCluster QuickReference()
    {
        if (quickRef) return quickRef;
        programs = ProgramPrefabs.Build(true);
        (CritterType type, string name, string text)[] viruses =
        {
            (CritterType.Normal, "Stock Virus", "Plain viruses with no special features; they come in numbers."),
            (CritterType.Fast, "Overclocked Virus", "Move very quickly; watch for clusters of them."),
            (CritterType.Armor, "Hardened Virus", "Deflect part of every hit; the stronger the virus, the more it ignores."),
            (CritterType.Regen, "Adaptive Virus", "Regenerate their core over time unless finished off."),
            (CritterType.Stealth, "Background Virus", "Disguised as ping packets: Ping Cannons and Firewalls ignore them."),
            (CritterType.Refurb, "Refurb Virus", "Decoys that soak up otherwise powerful attacks."),
        };

        var root = Host.Prefab("Quick Reference");
        var floaters = new HelpFloater[programs.Length + viruses.Length];
        for (int i = 0; i < programs.Length; i++)
        {
            floaters[i] = Child<HelpFloater>(programs[i].modelName + " Floater", root.transform);
            floaters[i].stuff = programs[i];
        }
        for (int i = 0; i < viruses.Length; i++)
        {
            var f = Child<HelpFloater>(viruses[i].name + " Floater", root.transform);
            f.virusType = viruses[i].type;
            f.virusName = viruses[i].name;
            f.virusText = viruses[i].text;
            f.renVirus = Art.Model(viruses[i].name + " Model", f.transform);
            f.localVirus = f.renVirus.transform;
            floaters[programs.Length + i] = f;
        }
        quickRef = root.AddComponent<HelpCluster>();
        quickRef.floaters = floaters;
        return quickRef;
    }

    static T Child<T>(string name, Transform parent) where T : Component
    {
        var go = new GameObject(name);
        go.transform.parent = parent;
        return go.AddComponent<T>();
    }
}
