// The start: the level's system menu (Escape; SystemGUI builds it from its inspector flags and level
// entries, filled here) and the "Credits" scene that its About entry and the lobby's Credits node load.
using UnityEngine;

public static class SystemSetup
{
    public const string Credits = "Credits";

    /// <summary>The names the credits cycle through ("*" and "**" print them smaller).</summary>
    public const string NameList = "The Development Team,*Design and Programming,*Art and Models,*Music and Sound,**Testing,**And You";

    /// <summary>Registers the credits scene and hooks the filler into the level scene's builder.</summary>
    public static void Register()
    {
        Host.RegisterScene(Credits, BuildCredits);
        LevelScene.SystemMenu = Fill;
    }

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

    /// <summary>A level entry's LevelInfo (on an object of its own in the level scene), named and described as on the lobby map.</summary>
    static LevelInfo Level(string load)
    {
        string name = load, text = "";
        foreach (var l in LobbyScene.Levels)
            if (l.load == load) { name = l.name; text = l.text; }
        var go = Art.Obj(name + " Info");
        var info = go.AddComponent<LevelInfo>();
        info.levelName = name;
        info.levelDescription = text;
        info.levelLoadName = load;
        Art.Wake(go);
        return info;
    }

    /// <summary>The credits: a camera facing the Credits piece, whose title and name texts show both ways.</summary>
    static void BuildCredits()
    {
        var camGo = Art.Obj("Main Camera");
        camGo.tag = "MainCamera";
        camGo.transform.position = new Vector3(0, 1, -20);
        camGo.AddComponent<Camera>();
        camGo.AddComponent<AudioListener>();
        Art.Wake(camGo);

        var go = Art.Obj("Credits");
        var title = Text("Title", go.transform, new Vector3(-2, 2, -0.5f));
        title.text = "Credits";
        var name = Text("Name", go.transform, new Vector3(-2, 0.5f, -0.5f));
        var c = go.AddComponent<Credits>();
        c.modelName = "Credits";
        c.titleCred = title;
        c.nameCred = name;
        c.nameList = NameList;
        Art.Wake(go);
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
