/*
 * Signature for callbacks that receive the event raised when user stats arrive.
 */
using UnityEngine;

namespace MelbeTix.Steam.Stats.User {
public delegate void UserStatsReceivedHandler(UserStatsReceivedEvent ev);

}
