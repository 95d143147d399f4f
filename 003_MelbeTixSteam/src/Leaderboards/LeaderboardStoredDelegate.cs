/*
 * Callback signature for a stored score, pairing the leaderboard with its upload event.
 */
namespace MelbeTix.Steam.Leaderboards {

public delegate void LeaderboardStoredDelegate(Leaderboard leaderboard, LeaderboardScoreUploadedEvent ev);

}
