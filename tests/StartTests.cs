/*
 * Drives the game from the boot scene through the shared GameTest helpers and checks what each
 * start path does. Run steps frames and can take an input script, and Host.Screen lists what was
 * drawn. The paths checked are the boot text, its beep and the key that opens the lobby; the
 * persona name copied into Global.pName and kept up to date by callbacks; the NeedSteam screen
 * when offline; and lobby music set from the music prefs.
 */
using System.Runtime.InteropServices;
using MelbeTix.Steam.Wrapper;

/// <summary>
/// Jobs J1, J2 and the start of J21 through the start's own scene builders: the boot scene, the
/// NeedSteam screen and the lobby's music. Each test keeps its prefs in a file of its own.
/// </summary>
public class StartTests : GameTest
{
    public StartTests() : base("start") { }

    /// <summary>
    /// Takes the first GUIText drawn, or an empty string when none is shown, so the Contains checks
    /// below fail on their text instead of throwing on null.
    /// </summary>
    static string BootText => Host.Screen.Where(i => i.Kind == "GUIText").Select(i => i.Text).FirstOrDefault() ?? "";

    [Fact]
    public void BootShowsTheTerminalTextAndAnyKeyOpensTheLobby()
    {
        StartGame(Scenes.Boot);
        Run(30);
        Assert.Contains("$ netboot activated...", BootText);
        Assert.DoesNotContain("adverbially presents", BootText);
        // Single demands that exactly one AudioSource has played a one-shot within the first 30
        // frames; a second beeping source fails the test.
        var beeper = UnityEngine.Object.FindObjectsOfType(typeof(AudioSource)).Cast<AudioSource>().Single(s => s.lastOneShot);
        Assert.Equal("Beep", beeper.lastOneShot.name);

        // The later lines are not there at frame 30 (checked above), so the boot text keeps
        // growing over these 200 frames.
        Run(200);
        Assert.Contains("adverbially presents", BootText);
        // Matches a line made of two spaces, a double-angled name holding no angle brackets, and a
        // newline.
        Assert.Matches(@"  <<[^<>]+>>\n", BootText);
        Assert.Equal("Boot", Application.loadedLevelName);

        Run(2, "0 key Space");
        Assert.Equal("Game Lobby", Application.loadedLevelName);
        Assert.True(Global.mouse);
        Assert.DoesNotContain(Host.Screen, i => i.Text.Contains("netboot"));
        Assert.Contains(Host.Screen, i => i.Kind == "Button" && i.Text == "Quick Reference");
        // Ties the static AudioManager.am to the component on Global's object, the one that
        // outlives the scene load.
        Assert.Same(AudioManager.am, Global.G().GetComponent<AudioManager>());
    }

    [Fact]
    public void SignInTakesThePersonaNameAndItsChanges()
    {
        // Cleared first so that the check after five frames proves sign-in filled the name.
        Global.pName = "";
        StartGame(Scenes.Boot, "Ada");
        Run(5);
        Assert.Equal("Ada", Global.pName);
        Run(2, "0 key Return");
        Assert.Equal("Game Lobby", Application.loadedLevelName);
        Assert.True(GameUserBehavior.GUB && GameUserBehavior.GUB.enabled);

        // The name changes on Steam's side; the persona change reaches GameUserBehavior through
        // the user callbacks that its Start connected.
        SteamSetup.Start("Grace");
        // Reads the private field broadcaster by reflection, so renaming that field breaks this
        // test.
        var broadcaster = (UserCallbackAdapter)typeof(SteamUserBehaviour)
            .GetField("broadcaster", BindingFlags.Instance | BindingFlags.NonPublic)
            .GetValue(GameUserBehavior.GUB);
        // Sixteen bytes hold the Int64 account id at offset 0 and the Int32 flag at offset 8.
        IntPtr data = Marshal.AllocHGlobal(16);
        try
        {
            Marshal.WriteInt64(data, 0, (long)SteamAPI.LocalAccountIDLong);
            Marshal.WriteInt32(data, 8, 1); // the name changed
            // The struct's (IntPtr, bool) constructor is not public, so it is reached through
            // Activator with NonPublic binding.
            var change = (PersonaStateChange_t)Activator.CreateInstance(typeof(PersonaStateChange_t),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { data, false }, null);
            broadcaster.OnPersonaStateChange(change);
        }
        finally { Marshal.FreeHGlobal(data); }
        Assert.Equal("Grace", Global.pName);
    }

    [Fact]
    public void WithoutSteamTheNeedSteamScreenQuitsOnAKey()
    {
        StartGame(Scenes.Boot, offline: true);
        Run(3);
        Assert.Equal("NeedSteam", Application.loadedLevelName);
        Assert.Contains(Host.Screen, i => i.Kind == "GUIText" && i.Text.StartsWith("SYSTEM PROTOCOL ONE\nRequires STEAM to run."));
        Assert.False(Host.QuitRequested);
        Run(2, "0 key A");
        Assert.True(Host.QuitRequested);
    }

    [Fact]
    public void LobbyMusicPlaysAtTheMusicPrefs()
    {
        PlayerPrefs.SetFloat("MusicVol", 0.7f);
        PlayerPrefs.SetInt("MusicOn", 1);
        StartGame(Scenes.Boot);
        Run(2);
        // The channels are built at boot, under the AudioManager that survives the loads.
        var channels = AudioManager.am.gameObject.GetComponentsInChildren(typeof(AudioChannel));
        // The names come in GetComponentsInChildren order, and the MedPri pair is expected twice.
        Assert.Equal(new[] { "Music Lead", "Music Danger", "Interface Channel 0", "LowPri Effects 0", "LowPri Effects 1",
            "MedPri Effects 0", "MedPri Effects 1", "MedPri Effects 0", "MedPri Effects 1" }, channels.Select(c => c.name));
        Run(3, "0 key Space");
        Assert.Equal("Game Lobby", Application.loadedLevelName);

        // Index 0 is Music Lead, going by the order asserted above.
        var lead = channels[0].GetComponent<AudioSource>();
        Assert.Equal("Lobby Music", lead.clip?.name);
        Assert.True(lead.isPlaying && lead.loop);
        Assert.Equal(0.7f, lead.volume, 3);

        // With MusicOn at 0 the lobby still loads its clip but sets the volume to 0.
        PlayerPrefs.SetInt("MusicOn", 0);
        StartGame(Scenes.Boot);
        Run(3, "1 key Space");
        // Looked up again by name under the current AudioManager.am instead of reusing the first
        // start's channel.
        lead = AudioManager.am.transform.Find("Music Lead").GetComponent<AudioSource>();
        Assert.Equal("Lobby Music", lead.clip?.name);
        Assert.Equal(0f, lead.volume);
    }
}
