/*
 * Signature for callbacks that receive the event raised when an achievement is stored.
 */
using UnityEngine;

namespace MelbeTix.Steam.Stats.User {
public delegate void UserAchievementStoredHandler(UserAchievementStoredEvent ev);

}
