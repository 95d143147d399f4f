// The start: the scene registry and the builders of the boot scene and the "NeedSteam" scene. A builder
// makes the objects its scene holds, with the fields, tags and layers the scripts read and blank art.
using UnityEngine;

public static class Scenes
{
    /// <summary>The first scene: the one holding the preloader.</summary>
    public const string Boot = "Boot";

    public static void Register()
    {
        Host.RegisterScene(Boot, BuildBoot);
        Host.RegisterScene("Game Lobby", LobbyScene.Build);
        Host.RegisterScene("NeedSteam", BuildNeedSteam);
        LevelScene.Register();
        TutorialScenes.Register();
        SystemSetup.Register();
    }

    /// <summary>
    /// Loads the first scene. Any other scene than the boot scene first gets what the boot scene
    /// leaves behind (its lasting objects and Global's art), as if the game had booted into it.
    /// </summary>
    public static void Start(string scene)
    {
        if (scene != Boot) Services();
        Host.LoadScene(scene);
    }

    /// <summary>The boot scene: the lasting objects, then the Preloader with its boot screen art.</summary>
    static void BuildBoot()
    {
        Services();
        var boot = Art.Obj("Preloader");
        var pre = boot.AddComponent<Preloader>();
        pre.screenTexture = Art.Tex("Boot Screen");
        pre.vtFontBig = Art.Font("VT Big");
        pre.vtFontSmall = Art.Font("VT Small");
        pre.beep = Art.Clip("Beep", 0.2f);
        Art.Wake(boot);
    }

    /// <summary>
    /// What the game expects to exist from the start. Kept over loads by the scripts' own
    /// DontDestroyOnLoad: the Steam object (SteamBehaviour, with the user, stats and leaderboard
    /// behaviours that the later scenes reach), the audio object (AudioManager, with Global so that
    /// Global.G() stays), and the VideoManager. ScriptDepot wakes after the AudioManager and the
    /// leaderboard, whose statics its Awake copies.
    /// </summary>
    static void Services()
    {
        FillGlobal();

        Art.Wake(Art.Obj("GUIX License")).AddComponent<GUIXLicense>();

        var steam = Art.Obj("Steam");
        steam.AddComponent<SteamBehaviour>();
        steam.AddComponent<GameUserBehavior>();
        steam.AddComponent<SteamAM>();
        steam.AddComponent<GameLeaderboardBehaviour>();
        Art.Wake(steam);

        var audio = Art.Obj("Audio Manager");
        var am = audio.AddComponent<AudioManager>();
        am.lobbyMusic = Art.Clip("Lobby Music", 120);
        am.musicTracks = Art.Clips("Music Track", 3, 150);
        am.dangerTracks = Art.Clips("Danger Track", 3, 150);
        am.winMusic = Art.Clip("Win Music", 60);
        am.loseMusic = Art.Clip("Lose Music", 60);
        am.menuAccept = Art.Clip("Menu Accept", 0.3f);
        am.menuSweep = Art.Clip("Menu Sweep", 0.3f);
        am.menuError = Art.Clip("Menu Error", 0.3f);
        am.interfaceMove = Art.Clip("Interface Move", 0.3f);
        am.pingSounds = Art.Clips("Ping", 3, 0.5f);
        am.compSounds = Art.Clips("Compressor", 2, 0.5f);
        am.capSounds = Art.Clips("Capacitor", 2, 0.5f);
        am.multSounds = Art.Clips("Multiplexer", 2, 0.5f);
        am.sudoSounds = Art.Clips("Sudo Kill", 2, 0.5f);
        am.sudoBeam = Art.Clip("Sudo Beam", 1);
        am.scanSounds = Art.Clips("Scan Bomb", 2, 0.5f);
        am.hpotSounds = Art.Clips("Honey Pot", 2, 0.5f);
        am.injecSounds = Art.Clips("Code Injector", 2, 0.5f);
        am.alarmSound = Art.Clip("Alarm", 1);
        audio.AddComponent<Global>().zekton30 = Art.Font("zekton 30");
        Art.Wake(audio);

        var video = Art.Obj("Video Manager");
        video.AddComponent<VideoManager>().noise = Art.Clip("Noise", 0.5f);
        Art.Wake(video);

        Art.Wake(Art.Obj("Script Depot")).AddComponent<ScriptDepot>();
    }

    /// <summary>Global's shared art, skins and prefabs (its fields are static; the scenes fill them).</summary>
    static void FillGlobal()
    {
        Global.korataki10 = Art.Font("korataki 10");
        Global.korataki12 = Art.Font("korataki 12");
        Global.korataki15 = Art.Font("korataki 15");
        Global.zekton15 = Art.Font("zekton 15");
        Global.zektonCL24 = Art.Font("zekton CL 24");
        Global.neuropolx16 = Art.Font("neuropolx 16");

        Global.guiSkin = Art.Skin("GUI Skin", 16);
        Global.optionsSkin = Art.Skin("Options Skin", 16);
        Global.lobbySkin = Art.Skin("Lobby Skin", 16);

        Global.white = Art.Tex("White");
        Global.pauseGfx = Art.Tex("Paused");
        Global.HKGlow = Art.Tex("Hot Key Glow");
        Global.levelPanelBack = Art.Tex("Level Panel");
        Global.hkTabs = Art.Texs("Hot Key Tab", 10);          // indexed by HK ZERO..NINE
        Global.mouseCategory = Art.Texs("Menu Category", 3);  // turrets, traps, structures
        Global.staticLevels = Art.Texs("Static Level", 5);    // one a program level
        Global.procLevels = Art.Texs("Process Level", 5);
        Global.structureLevels = Art.Texs("Structure Level", 5);

        Global.structureMat = Art.Mat("Structure");
        Global.staticPreviewMat = Art.Mat("Static Preview");
        Global.stuffPreviewMat = Art.Mat("Program Preview");

        Global.BuildInfo = Prefab<BuildActionInfo>("Build Info");
        Global.BuildInfo.backPanel = Art.Tex("Build Info Panel");
        Global.mouseMenuItem = Prefab<MouseMenuItem>("Mouse Menu Item");
        Global.vertMenuItem = Prefab<VertMenuItem>("Vert Menu Item");
        Global.vertMenuItem.korataki = Global.korataki12;
        Global.vertMenuItem.labelMain = Art.Tex("Menu Label");
        Global.vertMenuItem.labelSelect = Art.Tex("Menu Label Selected");
        Global.vertMenuItem.labelHK = Art.Tex("Menu Label Hot Key");
        Global.inGameOptions = Prefab<InGameOptions>("In Game Options");
        Global.changeLog = Prefab<ChangeLog>("Change Log");
        Global.changeLog.changeSnippets = new[] { "Version " + Preloader.version + ": the current release." };
        Global.tx = Prefab<StuffTransition>("Transition");
        Global.tx.gameObject.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = "Transition" };
        Global.tx.gameObject.AddComponent<MeshRenderer>().sharedMaterial = Art.Mat("Transition");
        Global.orphan = Prefab<OrphanGrouper>("Orphan Grouper");
    }

    /// <summary>A prefab (kept out of the scene, copied by Instantiate) holding one component.</summary>
    public static T Prefab<T>(string name) where T : Component => Host.Prefab(name).AddComponent<T>();

    /// <summary>Shown by SteamBehaviour when Steam cannot start: NeedSteam writes its message into the GUIText.</summary>
    static void BuildNeedSteam()
    {
        var go = Art.Obj("Need Steam");
        go.transform.position = new Vector3(0.05f, 0.95f, 0);
        go.AddComponent<GUIText>().font = Art.Font("VT Small");
        go.AddComponent<NeedSteam>();
        Art.Wake(go);
    }
}
