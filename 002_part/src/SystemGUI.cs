/*
 * Builds the system menu tree once at startup from the inspector flags and routes navigation input
 * through it. Each enabled flag creates child GameObjects carrying GameAction components. These
 * are collected in a fixed order and handed to a root MouseMenu when Global.mouse is set, or to a
 * root VertMenu otherwise, with nested MenuAction entries pointing at their own submenus. At run
 * time, Direction or the mouse handlers call SetCurMenu or SetCurMouseMenu, which push the
 * previous menu onto the breadcrumbs stack; BackOut pops that stack and FullyBackOut clears it and
 * unpauses the game. Awake must register the instance before other scripts use it, and Start must
 * pick mtype before BuildCoreSysMenu, which must run before OpenSystemMenu. GameOverMenu swaps in
 * a final menu and sets gameOver, which stops OpenSystemMenu and FullyBackOut from doing more than
 * unpausing.
 */
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class SystemGUI : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// When true, BuildCoreSysMenu adds a "Select Level" entry whose submenu lists four difficulty
    /// categories, each built from one of the four LevelInfo arrays below.
    /// </summary>
    public bool levelSelectMenu;
    /// <summary>
    /// Each element becomes one SystemLevelInfo entry through GenerateLevelMenus, in array order.
    /// The array's Length is read whenever levelSelectMenu is set, so the array must not be null
    /// then; an empty array yields an empty category submenu.
    /// </summary>
    public LevelInfo[] easyLevels;
    public LevelInfo[] medLevels;
    public LevelInfo[] hardLevels;
    public LevelInfo[] specialLevels;
    /// <summary>
    /// Setting this one gates the whole tutorial submenu; once it is set, the other four tutorial
    /// levels are assigned to their entries without any check.
    /// </summary>
    public LevelInfo tutorialLevel1;
    public LevelInfo tutorialLevel2;
    public LevelInfo tutorialLevel3;
    public LevelInfo tutorialLevel4;
    public LevelInfo tutorialLevel5;
    /// <summary>
    /// Tested through Unity's object-to-bool conversion, so a null or destroyed asset leaves the
    /// "About" entry out.
    /// </summary>
    public LevelInfo creditsLevel;
    public bool helpMenu;
    public bool lobbyOptionsMenu;
    public bool inGameOptionsMenu;
    public bool regAndPayMenu;
    public bool quitMenu;
    public global::UnityEngine.Texture selectionTexture;
    public global::UnityEngine.Texture genericMenuTexture;
    public bool returnToLobbyMenu;
    public bool resumeGameMenu;
    public bool reloadMenu;
    public bool changeLog;
    /// <summary>
    /// Opens the main menu from Start and stops SetCurMenu and SetCurMouseMenu from pausing the
    /// game. It also stops BackOut from closing the root menu. GameOverMenu sets it to true at the
    /// end.
    /// </summary>
    public bool lobbyMode;
    /// <summary>
    /// Skips the GameState lookup in BuildCoreSysMenu and every Pause call in this class, so the
    /// menus can run without a tagged GameState object.
    /// </summary>
    public bool headless;
    public global::UnityEngine.GUIText textTemplate;
    public global::UnityEngine.Font zekton;
    public global::UnityEngine.Font korataki;
    public global::UnityEngine.Font neuropol;
    /// <summary>
    /// True while any menu is shown. OpenSystemMenu and both SetCur methods set it; FullyBackOut
    /// and root-level BackOut clear it.
    /// </summary>
    public bool isOn;
    public global::UnityEngine.Texture squareFrame;
    public global::UnityEngine.Texture infoFrame;
    /// <summary>
    /// Set only by GameOverMenu. Once set, OpenSystemMenu returns at once and FullyBackOut only
    /// unpauses, so the game-over menu cannot be dismissed.
    /// </summary>
    private bool gameOver;
    /// <summary>
    /// Stack of menus hidden by opening a submenu; the last element is the top. It holds VertMenus
    /// in vert mode and MouseMenus in mouse mode, and BackOut coerces entries back to the matching
    /// type.
    /// </summary>
    private global::System.Collections.ArrayList breadcrumbs;
    /// <summary>
    /// Parallel stack of selection indices, pushed only in vert mode alongside breadcrumbs, so
    /// BackOut can reopen the earlier menu at the row the player left.
    /// </summary>
    private global::System.Collections.ArrayList breadindex;
    /// <summary>
    /// The direction Direction treats as "back". Starting as LEFT, a LEFT input backs out, while
    /// any other direction that is neither UP nor DOWN, such as RIGHT, confirms the current
    /// selection.
    /// </summary>
    private Dir hand;
    /// <summary>
    /// The VertMenu now shown, or null when none is. Direction and PerformMenuAction ignore input
    /// while it is null.
    /// </summary>
    private VertMenu curMenu;
    private VertMenu systemMenu;
    private VertMenu defaultMenu;
    /// <summary>
    /// Root VertMenu built in vert mode; it stays null in mouse mode, where mainMouseMenu is the
    /// root instead.
    /// </summary>
    private VertMenu mainMenu;
    private MouseMenu mainMouseMenu;
    /// <summary>
    /// The MouseMenu now shown, or null; the mouse-mode counterpart of curMenu.
    /// </summary>
    private MouseMenu curMouseMenu;
    /// <summary>
    /// Row preselected when the root VertMenu opens, set to the last top-level entry. With only
    /// quitMenu and resumeGameMenu enabled, actions holds [Quit, Resume], so this becomes 1 and
    /// "Resume Game" is highlighted. With no entries it would be -1, and that value is passed to
    /// Display unchanged.
    /// </summary>
    private int menuOpenAt;
    /// <summary>
    /// Chosen in Start from Global.mouse and passed to every PrepAction call, so each action is
    /// prepared for the same input style as the menus that hold it.
    /// </summary>
    private MenuType mtype;
    /// <summary>
    /// Runs when the component is created, before Awake, so both stacks exist before any menu call
    /// can push onto them.
    /// </summary>
    public SystemGUI() : base()
    {
        breadcrumbs = new global::System.Collections.ArrayList();
        breadindex = new global::System.Collections.ArrayList();
        hand = Dir.LEFT;
    }
    /// <summary>
    /// Publishes this instance through ScriptDepot.sysGUI. Because Awake runs before any Start,
    /// other scripts can reach it from their own Start.
    /// </summary>
    public virtual void Awake()
    {
        ScriptDepot.sysGUI = this;
    }
    public virtual void Start()
    {
        // mtype has to be settled before BuildCoreSysMenu, because every PrepAction call made
        // there reads it.
        if (Global.mouse)
            mtype = MenuType.Mouse;
        else
            mtype = MenuType.Vert;
        // Must come before OpenSystemMenu, which displays mainMenu or mainMouseMenu, and those
        // exist only after this build.
        BuildCoreSysMenu();
        // In the lobby the menu opens at once with no key press; elsewhere it waits for something
        // to call OpenSystemMenu.
        if (lobbyMode)
            OpenSystemMenu();
    }
    /// <summary>
    /// Order of the flag blocks is the order of the top-level entries. Most leaf entries follow the
    /// same steps: create a GameObject, add the action component, set menuText, parent it under
    /// this transform, call PrepAction with mtype, then append it to actions. Properties are set
    /// through late-bound RuntimeServices calls, so a misspelled property name fails only at run
    /// time. Calling this a second time would create a second full set of objects and replace the
    /// root menu reference.
    /// </summary>
    public virtual void BuildCoreSysMenu()
    {
        // Collects the top-level entries in display order; only the root menu Prep at the end
        // consumes it.
        global::UnityScript.Lang.Array actions = new global::UnityScript.Lang.Array();
        object gameState;
        // FindWithTag returns null when no object has the "GameState" tag, and GetComponent on
        // that null throws. A tagged GameState object is therefore required unless headless is
        // set.
        if (!headless)
            gameState = UnityEngine.GameObject.FindWithTag("GameState").GetComponent(typeof(GameState));
        // Requires a GameObject tagged "MenuGUI" in every mode, headless included, for the same
        // reason.
        object menuGUI = UnityEngine.GameObject.FindWithTag("MenuGUI").GetComponent(typeof(MenuGUI));

        if (quitMenu)
        {
            global::UnityEngine.GameObject quitObject = new global::UnityEngine.GameObject("Quit Option");
            quitObject.AddComponent(typeof(SystemQuit));
            object quitAction = quitObject.GetComponent(typeof(SystemQuit));
            RuntimeServices.SetProperty(quitAction, "menuText", "Quit to Desktop");
            UnityEngine.Transform quitParent = this.transform;
            // The transform is read, its parent is set, and the change is handed back to the
            // action through PropagateValueTypeChanges. This is the late-bound runtime's way to
            // make a change made on a fetched member also reach the object it came from; the same
            // three steps recur for every entry below.
            object quitTransform = UnityRuntimeServices.GetProperty(quitAction, "transform");
            RuntimeServices.SetProperty(quitTransform, "parent", quitParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(quitAction, "transform", quitTransform)
            });
            // PrepAction runs only after menuText and the parent are set, so it sees the final
            // label and place in the hierarchy.
            UnityRuntimeServices
                .Invoke(quitAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            actions.Add(quitAction);
        }
        if (creditsLevel)
        {
            global::UnityEngine.GameObject creditsObject = new global::UnityEngine.GameObject("Credits");
            // Here the parent is set straight through the typed transform, which has the same
            // effect as the late-bound steps used elsewhere.
            creditsObject.transform.parent = this.transform;
            object creditsAction = creditsObject.AddComponent(typeof(SystemLevelInfo));
            RuntimeServices.SetProperty(creditsAction, "level", creditsLevel);
            RuntimeServices.SetProperty(creditsAction, "menuText", "About");
            UnityRuntimeServices
                .Invoke(creditsAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            actions.Add(creditsAction);
        }
        // Adds a single leaf entry of type SystemChangeLogAction, built in the same way as the
        // quit entry.
        if (changeLog)
        {
            global::UnityEngine.GameObject changeLogObject = new global::UnityEngine.GameObject("Change Log Option");
            object changeLogAction = changeLogObject.AddComponent(typeof(SystemChangeLogAction));
            RuntimeServices.SetProperty(changeLogAction, "menuText", "Beta Change Log");
            UnityEngine.Transform changeLogParent = this.transform;
            object changeLogTransform = UnityRuntimeServices.GetProperty(changeLogAction, "transform");
            RuntimeServices.SetProperty(changeLogTransform, "parent", changeLogParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(changeLogAction, "transform", changeLogTransform)
            });
            UnityRuntimeServices
                .Invoke(changeLogAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            actions.Add(changeLogAction);
        }
        if (returnToLobbyMenu)
        {
            global::UnityEngine.GameObject lobbyObject = new global::UnityEngine.GameObject("Go To Lobby Option");
            object lobbyAction = lobbyObject.AddComponent(typeof(SystemLobby));
            // The label is chosen once, from demoMode as it stands at build time; a later change
            // to demoMode does not relabel the entry.
            if (ScriptDepot.theInterface.demoMode)
                RuntimeServices.SetProperty(lobbyAction, "menuText", "Back to Menu");
            else
                RuntimeServices.SetProperty(lobbyAction, "menuText", "Back to Level Select");
            UnityEngine.Transform lobbyParent = this.transform;
            object lobbyTransform = UnityRuntimeServices.GetProperty(lobbyAction, "transform");
            RuntimeServices.SetProperty(lobbyTransform, "parent", lobbyParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(lobbyAction, "transform", lobbyTransform)
            });
            UnityRuntimeServices
                .Invoke(lobbyAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            actions.Add(lobbyAction);
        }
        // Register and pay are always added together and in that order, so both appear or neither
        // does. Their labels contain a newline and span two lines.
        if (regAndPayMenu)
        {
            global::UnityEngine.GameObject registerObject = new global::UnityEngine.GameObject("Register Option");
            registerObject.AddComponent(typeof(SystemRegister));
            object registerAction = registerObject.GetComponent(typeof(SystemRegister));
            RuntimeServices.SetProperty(registerAction, "menuText", "Enter\nSerial #");
            // Casting to Component gives the same transform as this.transform; the cast has no
            // other effect.
            UnityEngine.Transform registerParent = ((UnityEngine.Component)this).transform;
            object registerTransform = UnityRuntimeServices.GetProperty(registerAction, "transform");
            RuntimeServices.SetProperty(registerTransform, "parent", registerParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(registerAction, "transform", registerTransform)
            });
            UnityRuntimeServices
                .Invoke(registerAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            actions.Add(registerAction);
            global::UnityEngine.GameObject payObject = new global::UnityEngine.GameObject("Pay Option");
            payObject.AddComponent(typeof(SystemPay));
            object payAction = payObject.GetComponent(typeof(SystemPay));
            RuntimeServices.SetProperty(payAction, "menuText", "Purchase\nGame");
            UnityEngine.Transform payParent = ((UnityEngine.Component)this).transform;
            object payTransform = UnityRuntimeServices.GetProperty(payAction, "transform");
            RuntimeServices.SetProperty(payTransform, "parent", payParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(payAction, "transform", payTransform)
            });
            UnityRuntimeServices
                .Invoke(payAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            actions.Add(payAction);
        }
        // Builds an "Options" MenuAction whose submenu holds one SystemOptions entry labelled "<<
        // Go Back <<". The options entry joins actions before its submenu exists, and its
        // PrepAction is held back until the submenu is attached at the end of the block.
        if (lobbyOptionsMenu)
        {
            global::UnityEngine.GameObject optionsObject = new global::UnityEngine.GameObject("Options Menu Option");
            optionsObject.AddComponent(typeof(MenuAction));
            object optionsAction = optionsObject.GetComponent(typeof(MenuAction));
            RuntimeServices.SetProperty(optionsAction, "menuText", "Options");
            UnityEngine.Transform optionsParent = this.transform;
            object optionsTransform = UnityRuntimeServices.GetProperty(optionsAction, "transform");
            RuntimeServices.SetProperty(optionsTransform, "parent", optionsParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(optionsAction, "transform", optionsTransform)
            });
            actions.Add(optionsAction);
            global::UnityScript.Lang.Array optionsActions = new global::UnityScript.Lang.Array();
            // Unlike the options entry itself, this window object is not parented under this
            // transform.
            global::UnityEngine.GameObject optionsWindowObject = new global::UnityEngine.GameObject("OptionsWindows");
            optionsWindowObject.AddComponent(typeof(SystemOptions));
            object optionsWindowAction = optionsWindowObject.GetComponent(typeof(SystemOptions));
            RuntimeServices.SetProperty(optionsWindowAction, "menuText", "<< Go Back <<");
            UnityRuntimeServices
                .Invoke(optionsWindowAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            optionsActions.Add(optionsWindowAction);
            // Which branch runs must match mtype, since both derive from Global.mouse; a MouseMenu
            // holding vert-prepared actions, or the reverse, would pair mismatched types.
            if (Global.mouse)
            {
                global::UnityEngine.GameObject optionsMenuObject = new global::UnityEngine.GameObject("Options Window Menu");
                optionsMenuObject.AddComponent(typeof(MouseMenu));
                object optionsMenu = optionsMenuObject.GetComponent(typeof(MouseMenu));
                // Marks this submenu with SetRoot(true), as the main mouse menu is marked later;
                // the in-game options MouseMenu below is not marked.
                UnityRuntimeServices.Invoke(optionsMenu, "SetRoot", new object[] { true }, typeof(UnityEngine.MonoBehaviour));
                UnityEngine.Transform optionsMenuParent = this.transform;
                object optionsMenuTransform = UnityRuntimeServices.GetProperty(optionsMenu, "transform");
                RuntimeServices.SetProperty(optionsMenuTransform, "parent", optionsMenuParent);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
                {
                    new UnityRuntimeServices.MemberValueTypeChange(optionsMenu, "transform", optionsMenuTransform)
                });
                UnityRuntimeServices
                    .Invoke(optionsMenu, "Prep", new object[] { optionsActions.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                RuntimeServices.SetProperty(optionsAction, "submenu", optionsMenu);
            }
            else
            {
                global::UnityEngine.GameObject optionsMenuObject = new global::UnityEngine.GameObject("Options Windows Menu");
                optionsMenuObject.AddComponent(typeof(VertMenu));
                object optionsMenu = optionsMenuObject.GetComponent(typeof(VertMenu));
                UnityRuntimeServices
                    .Invoke(optionsMenu, "Prep", new object[] { optionsActions.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                // Uses the same 0.45 center value as the root VertMenu.
                UnityRuntimeServices
                    .Invoke(optionsMenu, "SetCenter", new object[] { 0.45f }, typeof(UnityEngine.MonoBehaviour));
                RuntimeServices.SetProperty(optionsAction, "submenu", optionsMenu);
            }
            // Called only after submenu is assigned, so PrepAction already sees the submenu it
            // will open.
            UnityRuntimeServices
                .Invoke(optionsAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
        }
        // Same shape as the lobby options block, but its single entry is a GameOptionsAction. If
        // both option flags are set, two entries labelled "Options" appear, lobby first.
        if (inGameOptionsMenu)
        {
            global::UnityEngine.GameObject gameOptionsObject = new global::UnityEngine.GameObject("Options Menu Option");
            gameOptionsObject.AddComponent(typeof(MenuAction));
            object gameOptionsAction = gameOptionsObject.GetComponent(typeof(MenuAction));
            RuntimeServices.SetProperty(gameOptionsAction, "menuText", "Options");
            UnityEngine.Transform gameOptionsParent = this.transform;
            object gameOptionsTransform = UnityRuntimeServices.GetProperty(gameOptionsAction, "transform");
            RuntimeServices.SetProperty(gameOptionsTransform, "parent", gameOptionsParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(gameOptionsAction, "transform", gameOptionsTransform)
            });
            actions.Add(gameOptionsAction);
            global::UnityScript.Lang.Array gameOptionsActions = new global::UnityScript.Lang.Array();
            global::UnityEngine.GameObject gameOptionsWindowObject = new global::UnityEngine.GameObject("OptionsWindows");
            gameOptionsWindowObject.AddComponent(typeof(GameOptionsAction));
            object gameOptionsWindowAction = gameOptionsWindowObject.GetComponent(typeof(GameOptionsAction));
            RuntimeServices.SetProperty(gameOptionsWindowAction, "menuText", "<< Go Back <<");
            UnityRuntimeServices
                .Invoke(gameOptionsWindowAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            gameOptionsActions.Add(gameOptionsWindowAction);
            if (Global.mouse)
            {
                global::UnityEngine.GameObject gameOptionsMenuObject = new global::UnityEngine.GameObject("In-Game Options Window Menu");
                gameOptionsMenuObject.AddComponent(typeof(MouseMenu));
                object gameOptionsMenu = gameOptionsMenuObject.GetComponent(typeof(MouseMenu));
                UnityEngine.Transform gameOptionsMenuParent = this.transform;
                object gameOptionsMenuTransform = UnityRuntimeServices.GetProperty(gameOptionsMenu, "transform");
                RuntimeServices.SetProperty(gameOptionsMenuTransform, "parent", gameOptionsMenuParent);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
                {
                    new UnityRuntimeServices.MemberValueTypeChange(gameOptionsMenu, "transform", gameOptionsMenuTransform)
                });
                UnityRuntimeServices
                    .Invoke(gameOptionsMenu, "Prep", new object[] { gameOptionsActions.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                RuntimeServices.SetProperty(gameOptionsAction, "submenu", gameOptionsMenu);
            }
            else
            {
                global::UnityEngine.GameObject gameOptionsMenuObject = new global::UnityEngine.GameObject("In-Game Options Windows Menu");
                gameOptionsMenuObject.AddComponent(typeof(VertMenu));
                object gameOptionsMenu = gameOptionsMenuObject.GetComponent(typeof(VertMenu));
                UnityRuntimeServices
                    .Invoke(gameOptionsMenu, "Prep", new object[] { gameOptionsActions.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                UnityRuntimeServices
                    .Invoke(gameOptionsMenu, "SetCenter", new object[] { 0.45f }, typeof(UnityEngine.MonoBehaviour));
                RuntimeServices.SetProperty(gameOptionsAction, "submenu", gameOptionsMenu);
            }
            UnityRuntimeServices
                .Invoke(gameOptionsAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
        }
        // Five SystemLevelInfo entries go into a "Tutorial" MenuAction submenu. Each entry is
        // parented straight under this transform, and each takes its LevelInfo from the matching
        // tutorialLevel field.
        if (tutorialLevel1)
        {
            global::UnityScript.Lang.Array tutorialActions = new global::UnityScript.Lang.Array();
            global::UnityEngine.GameObject tutorial1Object = new global::UnityEngine.GameObject("Play Tutorial Action");
            tutorial1Object.AddComponent(typeof(SystemLevelInfo));
            tutorial1Object.transform.parent = this.transform;
            object tutorial1Action = tutorial1Object.GetComponent(typeof(SystemLevelInfo));
            RuntimeServices.SetProperty(tutorial1Action, "level", tutorialLevel1);
            RuntimeServices.SetProperty(tutorial1Action, "menuText", "Part 1: Moving Around");
            UnityRuntimeServices
                .Invoke(tutorial1Action, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            tutorialActions.Add(tutorial1Action);
            global::UnityEngine.GameObject tutorial2Object = new global::UnityEngine.GameObject("Play Tutorial Action");
            tutorial2Object.AddComponent(typeof(SystemLevelInfo));
            tutorial2Object.transform.parent = this.transform;
            object tutorial2Action = tutorial2Object.GetComponent(typeof(SystemLevelInfo));
            RuntimeServices.SetProperty(tutorial2Action, "level", tutorialLevel2);
            RuntimeServices.SetProperty(tutorial2Action, "menuText", "Part 2: The Interface");
            UnityRuntimeServices
                .Invoke(tutorial2Action, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            tutorialActions.Add(tutorial2Action);
            global::UnityEngine.GameObject tutorial3Object = new global::UnityEngine.GameObject("Play Tutorial Action");
            tutorial3Object.AddComponent(typeof(SystemLevelInfo));
            tutorial3Object.transform.parent = this.transform;
            object tutorial3Action = tutorial3Object.GetComponent(typeof(SystemLevelInfo));
            RuntimeServices.SetProperty(tutorial3Action, "level", tutorialLevel3);
            RuntimeServices.SetProperty(tutorial3Action, "menuText", "Part 3: The Dashboard");
            UnityRuntimeServices
                .Invoke(tutorial3Action, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            tutorialActions.Add(tutorial3Action);
            global::UnityEngine.GameObject tutorial4Object = new global::UnityEngine.GameObject("Play Tutorial Action");
            tutorial4Object.AddComponent(typeof(SystemLevelInfo));
            tutorial4Object.transform.parent = this.transform;
            object tutorial4Action = tutorial4Object.GetComponent(typeof(SystemLevelInfo));
            RuntimeServices.SetProperty(tutorial4Action, "level", tutorialLevel4);
            RuntimeServices.SetProperty(tutorial4Action, "menuText", "Part 4: Viruses");
            UnityRuntimeServices
                .Invoke(tutorial4Action, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            tutorialActions.Add(tutorial4Action);
            global::UnityEngine.GameObject tutorial5Object = new global::UnityEngine.GameObject("Play Tutorial Action");
            tutorial5Object.AddComponent(typeof(SystemLevelInfo));
            tutorial5Object.transform.parent = this.transform;
            object tutorial5Action = tutorial5Object.GetComponent(typeof(SystemLevelInfo));
            RuntimeServices.SetProperty(tutorial5Action, "level", tutorialLevel5);
            RuntimeServices.SetProperty(tutorial5Action, "menuText", "Tutorial 5: Programs");
            UnityRuntimeServices
                .Invoke(tutorial5Action, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            tutorialActions.Add(tutorial5Action);
            global::UnityEngine.GameObject tutorialObject = new global::UnityEngine.GameObject("Level Menus");
            tutorialObject.AddComponent(typeof(MenuAction));
            object tutorialAction = tutorialObject.GetComponent(typeof(MenuAction));
            RuntimeServices.SetProperty(tutorialAction, "menuText", "Tutorial");
            UnityEngine.Transform tutorialParent = this.transform;
            object tutorialTransform = UnityRuntimeServices.GetProperty(tutorialAction, "transform");
            RuntimeServices.SetProperty(tutorialTransform, "parent", tutorialParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(tutorialAction, "transform", tutorialTransform)
            });
            // PrepAction runs on the "Tutorial" entry here, before its submenu exists, and runs on
            // it again once the submenu is attached at the end of the block.
            UnityRuntimeServices
                .Invoke(tutorialAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            actions.Add(tutorialAction);
            // Neither tutorial submenu is parented under this transform or given SetRoot; in vert
            // mode no SetCenter is called either.
            if (Global.mouse)
            {
                global::UnityEngine.GameObject tutorialMenuObject = new global::UnityEngine.GameObject("Tutorial Options");
                tutorialMenuObject.AddComponent(typeof(MouseMenu));
                object tutorialMenu = tutorialMenuObject.GetComponent(typeof(MouseMenu));
                UnityRuntimeServices
                    .Invoke(tutorialMenu, "Prep", new object[] { tutorialActions.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                RuntimeServices.SetProperty(tutorialAction, "submenu", tutorialMenu);
            }
            else
            {
                global::UnityEngine.GameObject tutorialMenuObject = new global::UnityEngine.GameObject("Tutorial Options");
                tutorialMenuObject.AddComponent(typeof(VertMenu));
                object tutorialMenu = tutorialMenuObject.GetComponent(typeof(VertMenu));
                UnityRuntimeServices
                    .Invoke(tutorialMenu, "Prep", new object[] { tutorialActions.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                RuntimeServices.SetProperty(tutorialAction, "submenu", tutorialMenu);
            }
            UnityRuntimeServices
                .Invoke(tutorialAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
        }
        // Builds a two-level tree: "Select Level" opens a menu of four categories, and each
        // category opens its list of levels. Only "Select Level" joins actions; the four category
        // entries are reachable only through its submenu.
        if (levelSelectMenu)
        {
            global::UnityEngine.GameObject selectLevelObject = new global::UnityEngine.GameObject("Level Menus");
            selectLevelObject.AddComponent(typeof(MenuAction));
            object selectLevelAction = selectLevelObject.GetComponent(typeof(MenuAction));
            RuntimeServices.SetProperty(selectLevelAction, "menuText", "Select Level");
            UnityEngine.Transform selectLevelParent = this.transform;
            object selectLevelTransform = UnityRuntimeServices.GetProperty(selectLevelAction, "transform");
            RuntimeServices.SetProperty(selectLevelTransform, "parent", selectLevelParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(selectLevelAction, "transform", selectLevelTransform)
            });
            UnityRuntimeServices
                .Invoke(selectLevelAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            actions.Add(selectLevelAction);
            global::UnityEngine.GameObject easyObject = new global::UnityEngine.GameObject("Easy Levels");
            easyObject.AddComponent(typeof(MenuAction));
            object easyAction = easyObject.GetComponent(typeof(MenuAction));
            RuntimeServices.SetProperty(easyAction, "menuText", "Easy Levels");
            // Each category entry is parented under the "Select Level" entry's transform, not
            // directly under this one.
            object easyParent = UnityRuntimeServices.GetProperty(selectLevelAction, "transform");
            object easyTransform = UnityRuntimeServices.GetProperty(easyAction, "transform");
            RuntimeServices.SetProperty(easyTransform, "parent", easyParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(easyAction, "transform", easyTransform)
            });
            // PrepAction for each category runs here, before its submenu is attached further down
            // the block.
            UnityRuntimeServices
                .Invoke(easyAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            global::UnityEngine.GameObject mediumObject = new global::UnityEngine.GameObject("Med Levels");
            mediumObject.AddComponent(typeof(MenuAction));
            object mediumAction = mediumObject.GetComponent(typeof(MenuAction));
            RuntimeServices.SetProperty(mediumAction, "menuText", "Medium Levels");
            object mediumParent = UnityRuntimeServices.GetProperty(selectLevelAction, "transform");
            object mediumTransform = UnityRuntimeServices.GetProperty(mediumAction, "transform");
            RuntimeServices.SetProperty(mediumTransform, "parent", mediumParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(mediumAction, "transform", mediumTransform)
            });
            UnityRuntimeServices
                .Invoke(mediumAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            global::UnityEngine.GameObject hardObject = new global::UnityEngine.GameObject("Hard Levels");
            hardObject.AddComponent(typeof(MenuAction));
            object hardAction = hardObject.GetComponent(typeof(MenuAction));
            RuntimeServices.SetProperty(hardAction, "menuText", "Hard Levels");
            object hardParent = UnityRuntimeServices.GetProperty(selectLevelAction, "transform");
            object hardTransform = UnityRuntimeServices.GetProperty(hardAction, "transform");
            RuntimeServices.SetProperty(hardTransform, "parent", hardParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(hardAction, "transform", hardTransform)
            });
            UnityRuntimeServices
                .Invoke(hardAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            global::UnityEngine.GameObject specialObject = new global::UnityEngine.GameObject("Special Levels");
            specialObject.AddComponent(typeof(MenuAction));
            object specialAction = specialObject.GetComponent(typeof(MenuAction));
            RuntimeServices.SetProperty(specialAction, "menuText", "Special Levels");
            object specialParent = UnityRuntimeServices.GetProperty(selectLevelAction, "transform");
            object specialTransform = UnityRuntimeServices.GetProperty(specialAction, "transform");
            RuntimeServices.SetProperty(specialTransform, "parent", specialParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(specialAction, "transform", specialTransform)
            });
            UnityRuntimeServices
                .Invoke(specialAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            // One entry per level, in array order. Three easy levels, for example, give three
            // entries whose labels are their levelName values.
            global::UnityScript.Lang.Array easyMenus = new global::UnityScript.Lang.Array();
            for (int index = 0; index < easyLevels.Length; index++)
                easyMenus.Add(GenerateLevelMenus(easyLevels[index]));
            global::UnityScript.Lang.Array mediumMenus = new global::UnityScript.Lang.Array();
            for (int index = 0; index < medLevels.Length; index++)
                mediumMenus.Add(GenerateLevelMenus(medLevels[index]));
            global::UnityScript.Lang.Array hardMenus = new global::UnityScript.Lang.Array();
            for (int index = 0; index < hardLevels.Length; index++)
                hardMenus.Add(GenerateLevelMenus(hardLevels[index]));
            global::UnityScript.Lang.Array specialMenus = new global::UnityScript.Lang.Array();
            for (int index = 0; index < specialLevels.Length; index++)
                specialMenus.Add(GenerateLevelMenus(specialLevels[index]));
            // Fixes the category order shown to the player: easy, medium, hard, special.
            global::UnityScript.Lang.Array categories = new global::UnityScript.Lang.Array();
            categories.Add(easyAction);
            categories.Add(mediumAction);
            categories.Add(hardAction);
            categories.Add(specialAction);
            // Five MouseMenus are created: the category menu and one list per difficulty. All are
            // parented under this transform, and each category gets its submenu before that
            // submenu is prepped.
            if (Global.mouse)
            {
                global::UnityEngine.GameObject levelMenuObject = new global::UnityEngine.GameObject("Level Mouse Menu");
                object levelMenu = levelMenuObject.AddComponent(typeof(MouseMenu));
                UnityEngine.Transform levelMenuParent = this.transform;
                object levelMenuTransform = UnityRuntimeServices.GetProperty(levelMenu, "transform");
                RuntimeServices.SetProperty(levelMenuTransform, "parent", levelMenuParent);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
                {
                    new UnityRuntimeServices.MemberValueTypeChange(levelMenu, "transform", levelMenuTransform)
                });
                // The category menu is linked to "Select Level" here, but it is prepped only at
                // the end, once all four categories carry their submenus.
                RuntimeServices.SetProperty(selectLevelAction, "submenu", levelMenu);
                global::UnityEngine.GameObject easyMenuObject = new global::UnityEngine.GameObject("Easy Level Menu");
                object easyMenu = easyMenuObject.AddComponent(typeof(MouseMenu));
                UnityEngine.Transform easyMenuParent = this.transform;
                object easyMenuTransform = UnityRuntimeServices.GetProperty(easyMenu, "transform");
                RuntimeServices.SetProperty(easyMenuTransform, "parent", easyMenuParent);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
                {
                    new UnityRuntimeServices.MemberValueTypeChange(easyMenu, "transform", easyMenuTransform)
                });
                RuntimeServices.SetProperty(easyAction, "submenu", easyMenu);
                UnityRuntimeServices
                    .Invoke(easyMenu, "Prep", new object[] { easyMenus.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                global::UnityEngine.GameObject mediumMenuObject = new global::UnityEngine.GameObject("Med Level Menu");
                object mediumMenu = mediumMenuObject.AddComponent(typeof(MouseMenu));
                UnityEngine.Transform mediumMenuParent = this.transform;
                object mediumMenuTransform = UnityRuntimeServices.GetProperty(mediumMenu, "transform");
                RuntimeServices.SetProperty(mediumMenuTransform, "parent", mediumMenuParent);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
                {
                    new UnityRuntimeServices.MemberValueTypeChange(mediumMenu, "transform", mediumMenuTransform)
                });
                RuntimeServices.SetProperty(mediumAction, "submenu", mediumMenu);
                UnityRuntimeServices
                    .Invoke(mediumMenu, "Prep", new object[] { mediumMenus.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                global::UnityEngine.GameObject hardMenuObject = new global::UnityEngine.GameObject("Hard Level Menu");
                object hardMenu = hardMenuObject.AddComponent(typeof(MouseMenu));
                UnityEngine.Transform hardMenuParent = this.transform;
                object hardMenuTransform = UnityRuntimeServices.GetProperty(hardMenu, "transform");
                RuntimeServices.SetProperty(hardMenuTransform, "parent", hardMenuParent);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
                {
                    new UnityRuntimeServices.MemberValueTypeChange(hardMenu, "transform", hardMenuTransform)
                });
                RuntimeServices.SetProperty(hardAction, "submenu", hardMenu);
                UnityRuntimeServices
                    .Invoke(hardMenu, "Prep", new object[] { hardMenus.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                global::UnityEngine.GameObject specialMenuObject = new global::UnityEngine.GameObject("Special Level Menu");
                object specialMenu = specialMenuObject.AddComponent(typeof(MouseMenu));
                UnityEngine.Transform specialMenuParent = this.transform;
                object specialMenuTransform = UnityRuntimeServices.GetProperty(specialMenu, "transform");
                RuntimeServices.SetProperty(specialMenuTransform, "parent", specialMenuParent);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
                {
                    new UnityRuntimeServices.MemberValueTypeChange(specialMenu, "transform", specialMenuTransform)
                });
                RuntimeServices.SetProperty(specialAction, "submenu", specialMenu);
                UnityRuntimeServices
                    .Invoke(specialMenu, "Prep", new object[] { specialMenus.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                // Prepped last, so every category it lists is already linked to its level menu.
                UnityRuntimeServices
                    .Invoke(levelMenu, "Prep", new object[] { categories.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
            }
            else
            {
                // Same structure as the mouse branch, built from VertMenus without any SetCenter
                // call.
                global::UnityEngine.GameObject levelMenuObject = new global::UnityEngine.GameObject("Level VertMenu");
                levelMenuObject.AddComponent(typeof(VertMenu));
                object levelMenu = levelMenuObject.GetComponent(typeof(VertMenu));
                UnityEngine.Transform levelMenuParent = this.transform;
                object levelMenuTransform = UnityRuntimeServices.GetProperty(levelMenu, "transform");
                RuntimeServices.SetProperty(levelMenuTransform, "parent", levelMenuParent);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
                {
                    new UnityRuntimeServices.MemberValueTypeChange(levelMenu, "transform", levelMenuTransform)
                });
                RuntimeServices.SetProperty(selectLevelAction, "submenu", levelMenu);
                // Reusing levelMenuObject for each new GameObject does not affect levelMenu, which
                // still holds the first VertMenu component.
                levelMenuObject = new global::UnityEngine.GameObject("Easy Levels VertMenu");
                levelMenuObject.AddComponent(typeof(VertMenu));
                object easyMenu = levelMenuObject.GetComponent(typeof(VertMenu));
                UnityEngine.Transform easyMenuParent = this.transform;
                object easyMenuTransform = UnityRuntimeServices.GetProperty(easyMenu, "transform");
                RuntimeServices.SetProperty(easyMenuTransform, "parent", easyMenuParent);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
                {
                    new UnityRuntimeServices.MemberValueTypeChange(easyMenu, "transform", easyMenuTransform)
                });
                RuntimeServices.SetProperty(easyAction, "submenu", easyMenu);
                UnityRuntimeServices
                    .Invoke(easyMenu, "Prep", new object[] { easyMenus.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                levelMenuObject = new global::UnityEngine.GameObject("Medium Levels VertMenu");
                levelMenuObject.AddComponent(typeof(VertMenu));
                object mediumMenu = levelMenuObject.GetComponent(typeof(VertMenu));
                UnityEngine.Transform mediumMenuParent = this.transform;
                object mediumMenuTransform = UnityRuntimeServices.GetProperty(mediumMenu, "transform");
                RuntimeServices.SetProperty(mediumMenuTransform, "parent", mediumMenuParent);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
                {
                    new UnityRuntimeServices.MemberValueTypeChange(mediumMenu, "transform", mediumMenuTransform)
                });
                RuntimeServices.SetProperty(mediumAction, "submenu", mediumMenu);
                UnityRuntimeServices
                    .Invoke(mediumMenu, "Prep", new object[] { mediumMenus.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                levelMenuObject = new global::UnityEngine.GameObject("Hard Levels VertMenu");
                levelMenuObject.AddComponent(typeof(VertMenu));
                object hardMenu = levelMenuObject.GetComponent(typeof(VertMenu));
                UnityEngine.Transform hardMenuParent = this.transform;
                object hardMenuTransform = UnityRuntimeServices.GetProperty(hardMenu, "transform");
                RuntimeServices.SetProperty(hardMenuTransform, "parent", hardMenuParent);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
                {
                    new UnityRuntimeServices.MemberValueTypeChange(hardMenu, "transform", hardMenuTransform)
                });
                RuntimeServices.SetProperty(hardAction, "submenu", hardMenu);
                UnityRuntimeServices
                    .Invoke(hardMenu, "Prep", new object[] { hardMenus.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                levelMenuObject = new global::UnityEngine.GameObject("Special Levels VertMenu");
                levelMenuObject.AddComponent(typeof(VertMenu));
                object specialMenu = levelMenuObject.GetComponent(typeof(VertMenu));
                UnityEngine.Transform specialMenuParent = this.transform;
                object specialMenuTransform = UnityRuntimeServices.GetProperty(specialMenu, "transform");
                RuntimeServices.SetProperty(specialMenuTransform, "parent", specialMenuParent);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
                {
                    new UnityRuntimeServices.MemberValueTypeChange(specialMenu, "transform", specialMenuTransform)
                });
                RuntimeServices.SetProperty(specialAction, "submenu", specialMenu);
                UnityRuntimeServices
                    .Invoke(specialMenu, "Prep", new object[] { specialMenus.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
                UnityRuntimeServices
                    .Invoke(levelMenu, "Prep", new object[] { categories.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
            }
        }
        // Adds one "Restart Level" leaf entry backed by SystemReload.
        if (reloadMenu)
        {
            global::UnityEngine.GameObject reloadObject = new global::UnityEngine.GameObject("Reload Menu Option");
            reloadObject.AddComponent(typeof(SystemReload));
            object reloadAction = reloadObject.GetComponent(typeof(SystemReload));
            RuntimeServices.SetProperty(reloadAction, "menuText", "Restart Level");
            UnityEngine.Transform reloadParent = this.transform;
            object reloadTransform = UnityRuntimeServices.GetProperty(reloadAction, "transform");
            RuntimeServices.SetProperty(reloadTransform, "parent", reloadParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(reloadAction, "transform", reloadTransform)
            });
            UnityRuntimeServices
                .Invoke(reloadAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            actions.Add(reloadAction);
        }
        // Added last of all the entries, so when enabled it is the row menuOpenAt preselects in
        // vert mode.
        if (resumeGameMenu)
        {
            global::UnityEngine.GameObject resumeObject = new global::UnityEngine.GameObject("Resume Menu Option");
            resumeObject.AddComponent(typeof(SystemResume));
            object resumeAction = resumeObject.GetComponent(typeof(SystemResume));
            RuntimeServices.SetProperty(resumeAction, "menuText", "Resume Game");
            UnityEngine.Transform resumeParent = this.transform;
            object resumeTransform = UnityRuntimeServices.GetProperty(resumeAction, "transform");
            RuntimeServices.SetProperty(resumeTransform, "parent", resumeParent);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
            {
                new UnityRuntimeServices.MemberValueTypeChange(resumeAction, "transform", resumeTransform)
            });
            UnityRuntimeServices
                .Invoke(resumeAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
            actions.Add(resumeAction);
        }
        // In mouse mode the root is stored in mainMouseMenu and menuOpenAt stays 0, which is
        // harmless because SetCurMouseMenu takes no index.
        if (Global.mouse)
        {
            global::UnityEngine.GameObject mainMenuObject = new global::UnityEngine.GameObject("MAIN SYSTEM MENU");
            mainMouseMenu = (MouseMenu)mainMenuObject.AddComponent(typeof(MouseMenu));
            mainMouseMenu.SetRoot(true);
            // The cast to GameAction[] succeeds only if every collected entry is a GameAction; an
            // entry of any other type makes it throw.
            mainMouseMenu.Prep((GameAction[])actions.ToBuiltin(typeof(GameAction)));
        }
        else
        {
            global::UnityEngine.GameObject mainMenuObject = new global::UnityEngine.GameObject("MAIN LOBBY MENU");
            mainMenuObject.AddComponent(typeof(VertMenu));
            mainMenu = (VertMenu)mainMenuObject.GetComponent(typeof(VertMenu));
            mainMenu
                .Prep((GameAction[])actions.ToBuiltin(typeof(GameAction)));
            mainMenu.SetCenter(0.45f);
            // Points at the last entry. Eight entries give 7, and an empty actions list gives -1.
            menuOpenAt = actions.length - 1;
        }
    }
    /// <summary>
    /// Creates one playable entry for a level. The GameObject is named after the level plus " Play
    /// Action", so a level named "Alpha" gives "Alpha Play Action". The entry is parented under
    /// this transform, gets the LevelInfo and its name as label, and is prepared for mtype. A null
    /// forLevel throws when levelName is read. The result is coerced to GameAction, so this relies
    /// on SystemLevelInfo being one.
    /// </summary>
    public virtual GameAction GenerateLevelMenus(LevelInfo forLevel)
    {
        global::UnityEngine.GameObject levelObject;
        levelObject = new global::UnityEngine.GameObject(
            RuntimeServices.op_Addition(forLevel.levelName, " Play Action")
        );
        levelObject.AddComponent(typeof(SystemLevelInfo));
        levelObject.transform.parent = this.transform;
        var levelAction = levelObject.GetComponent(typeof(SystemLevelInfo));
        RuntimeServices.SetProperty(levelAction, "level", forLevel);
        RuntimeServices.SetProperty(levelAction, "menuText", forLevel.levelName);
        UnityRuntimeServices
            .Invoke(levelAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
        return (GameAction)RuntimeServices
            .Coerce(levelAction, typeof(GameAction));
    }
    /// <summary>
    /// Ignored when no VertMenu is open. When Act returns true, FullyBackOut closes the whole stack
    /// and unpauses; when it returns false, this method changes nothing further.
    /// </summary>
    public virtual void PerformMenuAction(GameAction action)
    {
        if (!curMenu)
            return;
        if (action.Act())
            FullyBackOut();
    }
    /// <summary>
    /// Maps one input to the current VertMenu. UP and DOWN move the selection, the hand direction
    /// backs out, and any other direction performs the highlighted action. With hand LEFT, pressing
    /// RIGHT confirms.
    /// </summary>
    public virtual void Direction(Dir d)
    {
        if (!curMenu)
            return;
        if (d == Dir.UP)
            curMenu.Up();
        else if (d == Dir.DOWN)
            curMenu.Down();
        else if (d == hand)
            BackOut();
        else
            PerformMenuAction(curMenu.GetAction());
    }
    /// <summary>
    /// Blocked once gameOver is set. It pushes any open menu as a breadcrumb before showing the
    /// root, and in vert mode it opens the root at menuOpenAt.
    /// </summary>
    public virtual void OpenSystemMenu()
    {
        if (gameOver)
            return;
        if (Global.mouse)
            SetCurMouseMenu(mainMouseMenu, true);
        else
            SetCurMenu(mainMenu, true, menuOpenAt);
        isOn = true;
    }
    /// <summary>
    /// A null menu is ignored before any state changes. The game is paused on every call outside
    /// lobby and headless modes, submenu changes included. If a menu is already shown, it and its
    /// selection are pushed when crumbs is true, then hidden before the new one is displayed at the
    /// given row. BackOut passes false so returning does not grow the stacks.
    /// </summary>
    public virtual void SetCurMenu(VertMenu m, bool crumbs, int index)
    {
        if (m == null)
            return;
        if (!lobbyMode && !headless)
            ScriptDepot.gameState.Pause(true);
        if (curMenu)
        {
            if (crumbs)
            {
                breadcrumbs.Add(curMenu);
                // The saved row is what BackOut later passes back as the index, so the player
                // returns to the entry that opened the submenu.
                breadindex.Add(curMenu.GetSelection());
            }
            curMenu.BackOut();
            curMenu = m;
            isOn = true;
            curMenu.Display(index);
        }
        else
        {
            curMenu = m;
            isOn = true;
            curMenu.Display(index);
        }
    }
    /// <summary>
    /// Unpauses first, even after game over, so game time resumes whichever branch follows.
    /// Otherwise it hides only the current menu; stacked menus were already hidden as they were
    /// pushed, so clearing breadcrumbs simply drops them. It expects the current menu of the active
    /// mode to be non-null, which every caller in this class checks first.
    /// </summary>
    public virtual void FullyBackOut()
    {
        if (!lobbyMode && !headless)
            ScriptDepot.gameState.Pause(false);
        if (!gameOver)
        {
            if (Global.mouse)
            {
                curMouseMenu.BackOut();
                curMouseMenu = null;
            }
            else
            {
                curMenu.BackOut();
                curMenu = null;
            }
            breadcrumbs.Clear();
            isOn = false;
        }
    }
    /// <summary>
    /// Goes up one level. With breadcrumbs, it hides the current menu, reshows the top of the stack
    /// without pushing, then pops it. With an empty stack outside the lobby it closes everything.
    /// In lobby mode at the root nothing happens, so the lobby menu stays open.
    /// </summary>
    public virtual void BackOut()
    {
        if (Global.mouse)
        {
            if (!curMouseMenu)
                return;
            if (breadcrumbs.Count > 0)
            {
                curMouseMenu.BackOut();
                SetCurMouseMenu(
                    (MouseMenu)RuntimeServices.Coerce(breadcrumbs[breadcrumbs.Count - 1], typeof(MouseMenu)),
                    false
                );
                // The pop comes after SetCurMouseMenu, which was told not to push, so the stack
                // shrinks by exactly one.
                breadcrumbs.RemoveAt(breadcrumbs.Count - 1);
            }
            else if (!lobbyMode)
            {
                FullyBackOut();
                curMouseMenu = null;
                isOn = false;
            }
        }
        else
        {
            if (!curMenu)
                return;
            if (breadcrumbs.Count > 0)
            {
                curMenu.BackOut();
                // In a checked context any integer overflow in the index arithmetic throws instead
                // of wrapping.
                checked
                {
                    // Restores both menu and row. If the player opened a submenu from row 3 of the
                    // main menu, the stacks are [main] and [3]; backing out redisplays main at row
                    // 3 and leaves both stacks empty.
                    SetCurMenu(
                        (VertMenu)RuntimeServices.Coerce(breadcrumbs[breadcrumbs.Count - 1], typeof(VertMenu)),
                        false,
                        RuntimeServices.UnboxInt32(breadindex[breadindex.Count - 1])
                    );
                }
                breadcrumbs.RemoveAt(breadcrumbs.Count - 1);
                // Both stacks are popped together so they stay the same length in vert mode.
                breadindex.RemoveAt(breadindex.Count - 1);
            }
            else if (!lobbyMode)
            {
                FullyBackOut();
                curMenu = null;
                isOn = false;
            }
        }
    }
    /// <summary>
    /// Builds the final menu: Quit, Main Menu and Replay, in that order. gameOver is set before
    /// anything is shown, so OpenSystemMenu is blocked from here on. lobbyMode is set only at the
    /// end, after the SetCur call, so that call still pauses the game unless headless. Afterwards,
    /// pauses stop and backing out at the root does nothing.
    /// </summary>
    public virtual void GameOverMenu()
    {
        global::UnityEngine.GameObject highScoresObject;
        highScoresObject = new global::UnityEngine.GameObject("High Scores");
        gameOver = true;
        global::UnityEngine.GameObject lobbyObject;
        lobbyObject = new global::UnityEngine.GameObject("GO Lobby Action");
        global::UnityEngine.GameObject quitObject;
        quitObject = new global::UnityEngine.GameObject("GO Quit Action");
        global::UnityEngine.GameObject retryObject;
        retryObject = new global::UnityEngine.GameObject("Retry Action");
        lobbyObject.transform.parent = this.transform;
        var lobbyAction = lobbyObject.AddComponent(typeof(SystemLobby));
        RuntimeServices
            .SetProperty(lobbyAction, "menuText", "Main Menu");
        UnityRuntimeServices
            .Invoke(lobbyAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
        quitObject.transform.parent = this.transform;
        var quitAction = quitObject.AddComponent(typeof(SystemQuit));
        RuntimeServices.SetProperty(quitAction, "menuText", "Quit to Desktop");
        UnityRuntimeServices
            .Invoke(quitAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
        // The retry entry reloads the level through SystemReload under the label "Replay Level".
        var retryAction = retryObject.AddComponent(typeof(SystemReload));
        RuntimeServices.SetProperty(retryAction, "menuText", "Replay Level");
        UnityRuntimeServices
            .Invoke(retryAction, "PrepAction", new object[] { mtype }, typeof(UnityEngine.MonoBehaviour));
        global::UnityScript.Lang.Array gameOverActions;
        gameOverActions = new global::UnityScript.Lang.Array();
        gameOverActions.Add(quitAction);
        gameOverActions.Add(lobbyAction);
        gameOverActions.Add(retryAction);
        MenuAction continueAction;
        if (Global.mouse)
        {
            global::UnityEngine.GameObject gameOverObject;
            gameOverObject = new global::UnityEngine.GameObject("GameOver");
            var gameOverMenu = gameOverObject.AddComponent(typeof(MouseMenu));
            UnityRuntimeServices
                .Invoke(gameOverMenu, "Prep", new object[] { gameOverActions.ToBuiltin(typeof(GameAction)), 200 }, typeof(UnityEngine.MonoBehaviour));
            SetCurMouseMenu(
                (MouseMenu)RuntimeServices.Coerce(gameOverMenu, typeof(MouseMenu)),
                true
            );
        }
        else
        {
            // In vert mode the game-over choices sit under a one-entry "Continue..." menu, so the
            // player confirms once before seeing them.
            global::UnityEngine.GameObject gameOverObject;
            gameOverObject = new global::UnityEngine.GameObject("GameOver");
            var gameOverMenu = gameOverObject.AddComponent(typeof(VertMenu));
            UnityRuntimeServices
                .Invoke(gameOverMenu, "Prep", new object[] { gameOverActions.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
            global::UnityEngine.GameObject continueMenuObject;
            continueMenuObject = new global::UnityEngine.GameObject("Continue menu");
            var continueMenu = continueMenuObject.AddComponent(typeof(VertMenu));
            global::UnityEngine.GameObject continueObject;
            continueObject = new global::UnityEngine.GameObject("Continue action");
            continueObject.AddComponent(typeof(MenuAction));
            continueAction = (MenuAction)continueObject.GetComponent(
                typeof(MenuAction)
            );
            continueAction.menuText = "Continue...";
            continueAction.submenu = (Menu)RuntimeServices.Coerce(gameOverMenu, typeof(Menu));
            // gameOverActions is replaced rather than cleared, so the array already passed to the
            // game-over menu keeps its three entries.
            gameOverActions = new global::UnityScript.Lang.Array();
            gameOverActions.Add(continueAction);
            UnityRuntimeServices
                .Invoke(continueMenu, "Prep", new object[] { gameOverActions.ToBuiltin(typeof(GameAction)) }, typeof(UnityEngine.MonoBehaviour));
            // crumbs is true, so a menu open at game over is pushed and hidden instead of staying
            // visible underneath.
            SetCurMenu(
                (VertMenu)RuntimeServices.Coerce(continueMenu, typeof(VertMenu)),
                true,
                0
            );
        }
        isOn = true;
        lobbyMode = true;
    }
    /// <summary>
    /// Mouse-mode twin of SetCurMenu with no row index. Only the menu is pushed; breadindex is left
    /// unchanged in mouse mode.
    /// </summary>
    public virtual void SetCurMouseMenu(MouseMenu m, bool crumbs)
    {
        if (m == null)
            return;
        if (!lobbyMode && !headless)
            ScriptDepot.gameState.Pause(true);
        if (curMouseMenu)
        {
            if (crumbs)
                breadcrumbs.Add(curMouseMenu);
            curMouseMenu.BackOut();
            curMouseMenu = m;
            isOn = true;
            curMouseMenu.Display();
        }
        else
        {
            curMouseMenu = m;
            isOn = true;
            curMouseMenu.Display();
        }
    }
    /// <summary>
    /// Ignored when no MouseMenu is open; a true result from Act closes the whole stack through
    /// FullyBackOut.
    /// </summary>
    public virtual void PerformMouseAction(GameAction action)
    {
        if (!curMouseMenu)
            return;
        if (action.Act())
            FullyBackOut();
    }
    /// <summary>
    /// Has an empty body, so calling it does nothing.
    /// </summary>
    public virtual void UpdateResolution()
    {
    }
    /// <summary>
    /// Needs an OptionSelect component on this same GameObject; without one the cast yields null
    /// and the Open call throws.
    /// </summary>
    public virtual void OpenOptions(bool all)
    {
        OptionSelect a = (OptionSelect)
            GetComponent(typeof(OptionSelect));
        a.Open(all);
    }
    /// <summary>
    /// Closes the option window, then, when backout is true, goes up one menu level through
    /// BackOut.
    /// </summary>
    public virtual void CloseOptions(bool backout)
    {
        OptionSelect a = (OptionSelect)
            GetComponent(typeof(OptionSelect));
        a.Close();
        if (backout)
            BackOut();
    }
    public virtual void Main()
    {
    }
}
