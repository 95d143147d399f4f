using MelbeTix.Steam.Leaderboards;
using MelbeTix.Steam.Wrapper;

public class SteamTests
{
    [Fact]
    public void SignInGivesThePersonaName()
    {
        SteamSetup.Start("Tester");
        Assert.True(SteamAPI.Initialized);
        Assert.Equal("Tester", SteamAPI.LocalPersonaName);
        Assert.Equal("Tester", SteamAPI.GetPersonaName(SteamAPI.LocalAccountIDLong));

        SteamSetup.Start(null);
        Assert.Equal("Player", SteamAPI.LocalPersonaName);
    }

    [Fact]
    public void OfflineSignInFails()
    {
        SteamSetup.Start("Tester");
        SteamAPI.ShutDown();
        SteamSetup.SetEnv("STEAM_OFFLINE", "1");
        try
        {
            Assert.Throws<SteamException>(() => SteamAPI.Initialize());
            Assert.False(SteamAPI.Initialized);
        }
        finally { SteamSetup.SetEnv("STEAM_OFFLINE", null); }
    }

    class StatsListener : SteamUserStatsBehaviour { }

    [Fact]
    public void AchievementIsStoredAndKept()
    {
        Host.Reset();
        SteamSetup.Start("Tester");
        var achievement = new Achievement(900, "test_achievement_stored");
        UserStatsReceivedEvent fetched = null;
        UserAchievementStoredEvent stored = null;
        UserStatsReceivedHandler onFetched = ev => fetched = ev;
        UserAchievementStoredHandler onStored = ev => stored = ev;
        UserStatsStore.StatsFetchDone += onFetched;
        UserStatsStore.AchievementStored += onStored;
        try
        {
            // The behaviour's LateUpdate sends the stores; Host.Step runs it.
            new GameObject("stats").AddComponent<StatsListener>();
            Assert.True(UserStatsStore.LoadUserStats());
            SteamSetup.RunUntil(() => fetched != null, Host.Step);
            Assert.True(achievement.Ready);
            Assert.False(achievement.Achieved);

            achievement.Achieved = true;
            SteamSetup.RunUntil(() => stored != null, Host.Step);
            Assert.Same(achievement, stored.Achievement);
            Assert.True(achievement.Ready);

            // Fetched again, the stand-in's stats hold it as achieved.
            fetched = null;
            Assert.True(UserStatsStore.LoadUserStats());
            SteamSetup.RunUntil(() => fetched != null, Host.Step);
            Assert.True(achievement.Achieved);
            Assert.NotEqual(0u, achievement.UnlockSecondsSinceEpoch);
        }
        finally
        {
            UserStatsStore.StatsFetchDone -= onFetched;
            UserStatsStore.AchievementStored -= onStored;
            Host.Reset();
        }
    }

    [Fact]
    public void LeaderboardKeepsTheBestScoreAndRanksIt()
    {
        SteamSetup.Start("Tester");
        var board = new Leaderboard("Test Level~1", ELeaderboardSortMethod.k_ELeaderboardSortMethodDescending, ELeaderboardDisplayType.k_ELeaderboardDisplayTypeNumeric, 2);
        // An uploaded event reads the callback's data, which lives only while the callback runs: read there.
        (bool changed, int rankNew)? uploaded = null;
        LeaderboardEntry[] entries = null;
        board.LeaderboardStored += (b, ev) => uploaded = (ev.ScoreChanged, ev.GlobalRankNew);
        board.LeaderboardScoresLoaded += (b, e) => entries = e;

        board.PopulateIfNeeded();
        SteamSetup.RunUntil(() => board.Ready);
        Assert.Equal("Test Level~1", board.Name);

        Assert.True(board.StoreScore(ELeaderboardUploadScoreMethod.k_ELeaderboardUploadScoreMethodKeepBest, 500, new[] { 7, 10 }));
        SteamSetup.RunUntil(() => uploaded != null);
        Assert.True(uploaded.Value.changed);
        Assert.Equal(1, uploaded.Value.rankNew);

        uploaded = null;
        Assert.True(board.StoreScore(ELeaderboardUploadScoreMethod.k_ELeaderboardUploadScoreMethodKeepBest, 200, new[] { 3, 10 }));
        SteamSetup.RunUntil(() => uploaded != null);
        Assert.False(uploaded.Value.changed);

        Assert.True(board.DownloadEntries(ELeaderboardDataRequest.k_ELeaderboardDataRequestGlobal, 1, 10));
        SteamSetup.RunUntil(() => entries != null);
        LeaderboardEntry entry = Assert.Single(entries);
        Assert.Equal(500, entry.Score);
        Assert.Equal(1, entry.GlobalRank);
        Assert.Equal(new[] { 7, 10 }, entry.Details);
        Assert.Equal("Tester", entry.PersonaName);
        Assert.True(entry.SteamID.Equals(SteamAPI.LocalSteamID));
    }
}
