/*
 * Signature for callbacks that receive the event raised after a leaderboard score upload.
 */
using UnityEngine;

namespace MelbeTix.Steam.Leaderboards {
public delegate void UploadedLeaderboardScoreHandler(LeaderboardScoreUploadedEvent ev);

}
