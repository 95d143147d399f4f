/*
 * Callback signature that delivers a leaderboard together with its downloaded score entries.
 */
namespace MelbeTix.Steam.Leaderboards {

public delegate void LeaderboardEntriesDelegate(Leaderboard leaderboard, LeaderboardEntry[] entries);

}
