/*
 * Which part of a leaderboard to request: global, around the user, or friends.
 */
namespace MelbeTix.Steam.Wrapper {

public enum ELeaderboardDataRequest {
  k_ELeaderboardDataRequestGlobal = 0,
  k_ELeaderboardDataRequestGlobalAroundUser = 1,
  k_ELeaderboardDataRequestFriends = 2
}

}
