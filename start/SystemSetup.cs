// The start: the level's system menu (Escape; SystemGUI builds it from its inspector flags and level
// entries, filled here) and the "Credits" scene that its About entry and the lobby's Credits node load.
using UnityEngine;

public static class SystemSetup
{
    public const string Credits = "Credits";

    /// <summary>The names the credits cycle through ("*" and "**" print them smaller).</summary>
    public const string NameList = "The Development Team,*Design and Programming,*Art and Models,*Music and Sound,**Testing,**And You";

    /// <summary>Registers the credits scene.</summary>
    public static void Register() => Host.RegisterScene(Credits, BuildCredits);

    /// <summary>
    /// Fills the level's SystemGUI before it wakes: every entry of the in-level menu but "Enter Serial #"
    /// and "Purchase Game" (regAndPayMenu stays off), each level entry a LevelInfo of a scene the start
    /// builds (named as on the lobby map). The options entry is the in-game one (Audio, Steam,
    /// Performance, Layout), drawn by the OptionSelect beside the SystemGUI.
    /// </summary>
    public static void Fill(SystemGUI sg)
    {
        sg.quitMenu = true;
        sg.changeLog = true;
        sg.returnToLobbyMenu = true;
        sg.inGameOptionsMenu = true;
        sg.levelSelectMenu = true;
        sg.reloadMenu = true;
        sg.resumeGameMenu = true;
        sg.creditsLevel = Level(Credits);
        sg.tutorialLevel1 = Level("Tutorial01");
        sg.tutorialLevel2 = Level("Tutorial02");
        sg.tutorialLevel3 = Level("Tutorial03");
        sg.tutorialLevel4 = Level("Tutorial04");
        sg.tutorialLevel5 = Level("Tutorial05");
        sg.easyLevels = new[] { Level(LevelScene.Name) };
        sg.medLevels = new LevelInfo[0];
        sg.hardLevels = new LevelInfo[0];
        sg.specialLevels = new LevelInfo[0];
        if (!sg.GetComponent<OptionSelect>()) sg.gameObject.AddComponent<OptionSelect>();
    }

    /// <summary>A level entry's LevelInfo (on an object of its own in the level scene), named, described and shown as on the lobby map.</summary>
    static LevelInfo Level(string load)
    {
        string name = load, text = "";
        foreach (var l in LobbyScene.Levels)
            if (l.load == load) { name = l.name; text = l.text; }
        var go = Art.Obj(name + " Info");
        var info = go.AddComponent<LevelInfo>();
        info.levelName = name;
        info.levelDescription = text;
        info.levelScreen = new MovieTexture { name = name + " Movie" };
        info.levelLoadName = load;
        Art.Wake(go);
        return info;
    }

    /// <summary>
    /// The credits: the level's map (start/LevelScene.cs: its systems, HUD, mouse and system menu),
    /// without win or loss or score boards, with the Credits piece standing on a node of the back
    /// row and, next to the start, a note whose activation (TutorialNode.activateQuits) leads back
    /// to the lobby. The waves wait for the player as in any level; with no win or loss they decide nothing.
    /// </summary>
    static void BuildCredits()
    {
        TutorialScenes.MakePrefabs();
        LevelScene.Build(level =>
        {
            level.levelName = Credits;
            level.submitScores = false;
            level.skipWinLose = true;
        });
        var map = LevelScene.Current;

        var node = map.main[2, 1];
        var go = Art.Obj("Credits", node.transform);
        go.transform.localPosition = Vector3.zero;
        var title = Text("Title", go.transform, new Vector3(-0.4f, 2, -0.3f));
        title.text = "Credits";
        var name = Text("Name", go.transform, new Vector3(-0.4f, 1, -0.3f));
        var v1 = new GameObject("Credits v1");
        v1.transform.parent = go.transform;
        var model = v1.AddComponent<StuffModel>();
        model.codeName = "Credits";
        var c = go.AddComponent<Credits>();
        c.modelName = "Credits";
        c.stuffModels = new[] { model };
        c.currentModel = model;     // Credits.Awake leaves Stuff's out; the dashboard reads it on selection
        c.previewTx = Art.Tex("Credits Preview");
        c.titleCred = title;
        c.nameCred = name;
        c.nameList = NameList;
        c.SetLocation(node);
        node.startingStuff = c;
        Art.Wake(go);

        var quit = TutorialScenes.Note(map.main[1, 1], "Thanks for playing. Activate this note to go back to the level select.", null);
        quit.levelOnActivate = false;
        quit.activateQuits = true;
    }

    static TextMesh Text(string name, Transform parent, Vector3 at)
    {
        var go = new GameObject(name);
        go.transform.parent = parent;
        go.transform.localPosition = at;
        go.transform.localRotation = Quaternion.Euler(0, 180, 0);
        return go.AddComponent<TextMesh>();
    }
}
