/*
 * Signature for callbacks that receive the event raised when user stats are stored.
 */
using UnityEngine;

namespace MelbeTix.Steam.Stats.User {
public delegate void UserStatsStoredHandler(UserStatsStoredEvent ev);

}
