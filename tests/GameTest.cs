global using System;
global using System.IO;
global using System.Linq;
global using System.Reflection;
global using MelbeTix.Steam;
global using MelbeTix.Steam.Stats.User;
global using UnityEngine;
global using Xunit;
using System.Globalization;

/// <summary>
/// The fixture the game's tests share. Each test keeps its prefs in a file of its own, made afresh
/// and deleted after it; the game is started through the start's own scene builders and run frame by
/// frame with an input script, as `dotnet run --project start` does.
/// </summary>
public abstract class GameTest : IDisposable
{
    /// <summary>This test's prefs file.</summary>
    protected readonly string prefs;

    /// <param name="name">Names the prefs file: NAME-prefs-GUID.txt in the temp folder.</param>
    protected GameTest(string name)
    {
        prefs = Path.Combine(Path.GetTempPath(), name + "-prefs-" + Guid.NewGuid().ToString("N") + ".txt");
        Host.Reset();
        SteamSetup.SetEnv("PLAYERPREFS_FILE", prefs);
    }

    public virtual void Dispose()
    {
        Host.Reset();
        SteamAPI.ShutDown();
        SteamSetup.ClearAchievementStore();
        SteamSetup.SetEnv("STEAM_OFFLINE", null);
        SteamSetup.SetEnv("STEAM_PERSONA_NAME", null);
        SteamSetup.SetEnv("PLAYERPREFS_FILE", null);
        File.Delete(prefs);
    }

    /// <summary>
    /// Starts the game in the scene as `--scene NAME` does (the boot scene: as a plain start), as fresh
    /// as a new run: Steam online (or not) with the given persona name (null: none set) and empty
    /// stores, the game's depot of services emptied and 003's store of achievements (which SteamAM
    /// fills by name once a run) cleared. A difficulty, when given, is set in the prefs (none: the pref
    /// is left as it is). With clearLevelStatics, what a played level leaves in statics (the virus
    /// colours, the board flag) is cleared too, so that a lobby gets no help from an earlier test.
    /// </summary>
    protected static void StartGame(string scene, string persona = "Tester", bool offline = false, int? difficulty = null, bool clearLevelStatics = false)
    {
        Host.Reset();
        SteamAPI.ShutDown();
        SteamSetup.SetEnv("STEAM_OFFLINE", offline ? "1" : null);
        SteamSetup.SetEnv("STEAM_PERSONA_NAME", persona);
        foreach (var f in typeof(ScriptDepot).GetFields(BindingFlags.Static | BindingFlags.Public)) f.SetValue(null, null);
        SteamSetup.ClearAchievementStore();
        if (clearLevelStatics)
        {
            Monitor.vecColors = null;
            Level.scoreSub = false;
        }
        if (difficulty.HasValue) PlayerPrefs.SetInt("Difficulty", difficulty.Value);
        Scenes.Register();
        Scenes.Start(scene);
    }

    /// <summary>
    /// Starts the game from the boot scene and skips the boot screen into the lobby: Space pressed at
    /// frame spaceAt of the first frames run.
    /// </summary>
    protected static void BootToLobby(string persona = "Tester", int spaceAt = 5, int frames = 7)
    {
        StartGame(Scenes.Boot, persona);
        Run(frames, spaceAt + " key Space");
        Assert.Equal("Game Lobby", Application.loadedLevelName);
    }

    /// <summary>Runs frames with the input script's lines (`FRAME EVENT ARGS`, frames counted from 0 here).</summary>
    protected static void Run(int frames, params string[] script) => Program.Run(new InputScript(script), frames, TextWriter.Null);

    /// <summary>Runs frames (first doing each, if given) until done, at most limit frames; on failure shows the screen.</summary>
    protected static void RunUntil(Func<bool> done, int limit, Action each = null)
    {
        for (int i = 0; i < limit && !done(); i++)
        {
            each?.Invoke();
            Run(1);
        }
        bool ok = done();
        Assert.True(ok, ok ? null : Host.DumpScreen());
    }

    protected static string Num(float v) => v.ToString(CultureInfo.InvariantCulture);

    /// <summary>Clicks a point (button 0: left, 1: right) and runs frames, the click in the first.</summary>
    protected static void ClickAt(float x, float y, int frames = 2, int button = 0) =>
        Run(frames, "0 click " + Num(x) + " " + Num(y) + " " + button);

    /// <summary>Moves the mouse onto a point (whole pixels) and runs two frames, then clicks it there and runs frames.</summary>
    protected static void MoveAndClick(Vector3 p, int frames = 2, int button = 0)
    {
        Run(2, $"0 mouse {(int)p.x} {(int)p.y}");
        ClickAt((int)p.x, (int)p.y, frames, button);
    }

    /// <summary>Clicks an item at a fraction of its width (the middle of its height) and runs frames.</summary>
    protected static void ClickOn(ScreenItem item, float across = 0.5f, int frames = 2) =>
        ClickAt(item.Rect.x + across * item.Rect.width, item.Rect.y + item.Rect.height / 2, frames);

    /// <summary>The last item of the kind with the text on the screen.</summary>
    protected static ScreenItem Item(string kind, string text) => Host.Screen.Last(i => i.Kind == kind && i.Text == text);

    protected static bool Shown(string kind, string text) => Host.Screen.Any(i => i.Kind == kind && i.Text == text);

    /// <summary>The last text on the screen that starts so, or null.</summary>
    protected static string Shown(string start) => Host.Screen.Select(i => i.Text).LastOrDefault(t => t.StartsWith(start));

    protected static Critter[] Viruses => UnityEngine.Object.FindObjectsOfType(typeof(Critter)).Cast<Critter>().ToArray();
}
