/*
 * Signature for callbacks that receive the event of a finished leaderboard score download.
 */
using UnityEngine;

namespace MelbeTix.Steam.Leaderboards {
public delegate void DownloadedLeaderboardEntriesHandler(LeaderboardScoresDownloadedEvent ev);

}
