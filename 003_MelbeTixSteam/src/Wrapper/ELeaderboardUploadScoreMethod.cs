/*
 * Rule applied to an uploaded score, KeepBest or ForceUpdate, with None as the zero default.
 */
namespace MelbeTix.Steam.Wrapper {

public enum ELeaderboardUploadScoreMethod {
  k_ELeaderboardUploadScoreMethodNone = 0,
  k_ELeaderboardUploadScoreMethodKeepBest = 1,
  k_ELeaderboardUploadScoreMethodForceUpdate = 2
}

}
