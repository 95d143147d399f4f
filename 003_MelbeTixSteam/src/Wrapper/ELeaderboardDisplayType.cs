/*
 * How leaderboard scores are shown: not at all, as a plain number, or as a time in seconds or
 * milliseconds.
 */
namespace MelbeTix.Steam.Wrapper {

public enum ELeaderboardDisplayType {
  k_ELeaderboardDisplayTypeNone = 0,
  k_ELeaderboardDisplayTypeNumeric = 1,
  k_ELeaderboardDisplayTypeTimeSeconds = 2,
  k_ELeaderboardDisplayTypeTimeMilliSeconds = 3
}

}
