using System.Runtime.InteropServices;

// The engine stand-in and the native Steam stand-in hold process-wide state: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the stand-in Steam afresh for a test. The native library reads its variables from the
/// process environment at SteamAPI_Init, which Environment.SetEnvironmentVariable does not reach.
/// </summary>
public static class SteamSetup
{
    [DllImport("libc", EntryPoint = "setenv")] static extern int setenv(string name, string value, int overwrite);
    [DllImport("libc", EntryPoint = "unsetenv")] static extern int unsetenv(string name);

    public static void SetEnv(string name, string value)
    {
        Environment.SetEnvironmentVariable(name, value);
        if (value == null) unsetenv(name); else setenv(name, value, 1);
    }

    /// <summary>Online with the given persona name (null: none set), stores empty.</summary>
    public static void Start(string personaName)
    {
        SetEnv("STEAM_OFFLINE", null);
        SetEnv("STEAM_PERSONA_NAME", personaName);
        SteamAPI.ShutDown();
        SteamAPI.Initialize();
    }

    /// <summary>
    /// Empties the achievements that SteamAM registers in 003's process-wide store, so a second
    /// start in the same process finds it as a new run would. A store still in flight or asked
    /// for is dropped too: its result never comes once Steam is shut down, and 003 would wait
    /// for it, sending no store again in this process.
    /// </summary>
    public static void ClearAchievementStore()
    {
        foreach (var f in new[] { "achievements", "apiNameToAchievement" })
        {
            object store = typeof(UserStatsStore).GetField(f, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            store.GetType().GetMethod("Clear").Invoke(store, null);
        }
        foreach (var f in new[] { "storing", "needsStore" })
            typeof(UserStatsStore).GetField(f, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
    }

    /// <summary>Pumps Steam's callbacks (and whatever else is given) until done, at most 200 times.</summary>
    public static void RunUntil(Func<bool> done, Action step = null)
    {
        for (int i = 0; i < 200 && !done(); i++)
        {
            step?.Invoke();
            SteamAPI.RunCallbacks();
        }
        Assert.True(done());
    }
}
