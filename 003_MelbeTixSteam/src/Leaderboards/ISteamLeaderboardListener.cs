/*
 * Receives the outcomes of three leaderboard operations: loading a board, fetching its entries and
 * storing a score. Each operation has a paired success method and failure method.
 */
namespace MelbeTix.Steam.Leaderboards {

public interface ISteamLeaderboardListener
{
	void LeaderboardLoaded(Leaderboard leaderboard);
	void LeaderboardLoadFailed(Leaderboard leaderboard);
	void LeaderboardScoresLoaded(Leaderboard leaderboard, LeaderboardEntry[] entries);
	void LeaderboardScoresLoadFailed(Leaderboard leaderboard);
	void LeaderboardStored(Leaderboard leaderboard, LeaderboardScoreUploadedEvent ev);
	void LeaderboardStoreFailed(Leaderboard leaderboard);
}

}
