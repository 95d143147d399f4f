/*
 * Signature for callbacks that receive the result event of a leaderboard lookup.
 */
using UnityEngine;

namespace MelbeTix.Steam.Leaderboards {
public delegate void FoundLeaderboardHandler(LeaderboardFindResultEvent ev);

}
