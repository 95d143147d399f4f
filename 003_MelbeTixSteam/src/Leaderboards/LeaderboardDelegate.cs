/*
 * Callback signature that takes only the leaderboard an operation concerned.
 */
namespace MelbeTix.Steam.Leaderboards {

public delegate void LeaderboardDelegate(Leaderboard leaderboard);

}
