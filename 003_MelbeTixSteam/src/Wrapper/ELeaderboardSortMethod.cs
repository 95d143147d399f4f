/*
 * Order of leaderboard ranks; None is zero, so a default-initialised field means no sort order.
 */
namespace MelbeTix.Steam.Wrapper {

public enum ELeaderboardSortMethod {
  k_ELeaderboardSortMethodNone = 0,
  k_ELeaderboardSortMethodAscending = 1,
  k_ELeaderboardSortMethodDescending = 2
}

}
