using System;
using System.Collections.Generic;
using MelbeTix.Steam.Wrapper;
using UnityEngine;

namespace MelbeTix.Steam.Stats.User
{
    /// <summary>
    /// Maintains the state of a Steam user's stats. Perform storage and loading of stats,
    /// as well as navigating your game's achievements.
    /// You should use this rather than SteamAPI.UserStats.
    /// </summary>
    /// <remarks>IMPORTANT: THIS MUST BE EXECUTED BY A SteamUserStatsBehaviour TO WORK PROPERLY.</remarks>
    public static class UserStatsStore
    {
        // just a good guess - don't freak out when it isn't true
        private const int GUESSED_NUM_ACHIEVEMENTS = 100;

        // technical things
        private static bool storing = false;
        /// <summary>
        /// Set by callers when stats change; LateUpdate turns it into at most one store request per
        /// frame, and keeps it set while a store cannot be sent.
        /// </summary>
        private static bool needsStore = false;
        /// <summary>
        /// Stays false until a successful fetch for this app and the local user, so no store is
        /// sent before stats are loaded.
        /// </summary>
        private static bool statsLoaded = false;

        // Unity update frame stuff
        private static int updateFrame = 0;

        // information about time
        private static long storeStartTicks = 0;

        // event subscriptions
        private static UserStatsCallbackBroadcaster statEvents;

        // closet - for all registered achievements
        private static Dictionary<string, Achievement> apiNameToAchievement;
        private static List<Achievement> achievements;

        /// <summary>
        /// Subscribes to the broadcaster once for the life of the process; every Steam stats
        /// callback reaches this class through these three handlers.
        /// </summary>
        static UserStatsStore()
        {
            statEvents = new UserStatsCallbackBroadcaster();
            statEvents.UserAchievementStored += UserAchievementStored;
            statEvents.UserStatsReceived += UserStatsReceived;
            statEvents.UserStatsStored += UserStatsStored;

            // The capacity is only a starting size, so registering more achievements than this
            // just grows the collections.
            achievements = new List<Achievement>(GUESSED_NUM_ACHIEVEMENTS);
            apiNameToAchievement = new Dictionary<string, Achievement>(GUESSED_NUM_ACHIEVEMENTS);
        }

        // events

        /// <summary>
        /// An event triggered when an achievement has been stored (on Steam's servers).
        /// </summary>
        public static event UserAchievementStoredHandler AchievementStored;

        /// <summary>
        /// An event triggered when stat fetching has completed successfully.
        /// </summary>
        public static event UserStatsReceivedHandler StatsFetchDone;

        /// <summary>
        /// An event triggered when stat fetching has completed unsuccessfully.
        /// </summary>
        public static event UserStatsReceivedHandler StatsFetchFailed;

        /// <summary>
        /// An event triggered when stat storage has completed successfully.
        /// </summary>
        public static event UserStatsStoredHandler StatsStoreDone;

        /// <summary>
        /// An event triggered when stat storage has completed unsuccessfully.
        /// </summary>
        public static event UserStatsStoredHandler StatsStoreFailed;

        /// <summary>
        /// Request the current user's stats. When this is done, the SteamUserStats API will
        /// callback to internally. You can then use this class to retrieve stat values.
        /// </summary>
        public static bool LoadUserStats()
        {
            // will request the local user's stats
            bool pingSent = SteamAPI.UserStats.RequestCurrentStats();
            // True means only that the request was sent; the stats arrive later through
            // UserStatsReceived.
            return pingSent;
        }

        /// <summary>
        /// Searches for an achievement by its Steam API name.
        /// </summary>
        /// <returns>The achievement with the specified API name,
        /// or null if it doesn't exist.</returns>
        /// <param name="apiName">The achievement's API name.</param>
        public static Achievement GetAchievementByApiName(string apiName)
        {
            // Returns null for an unknown name instead of throwing. A null apiName throws, because
            // Dictionary does not accept null keys.
            Achievement retrieved = null;
            apiNameToAchievement.TryGetValue(apiName, out retrieved);
            return retrieved;
        }

        // internal functions for registering behaviours and achievements

        internal static void RegisterListener(ISteamUserStatsListener listener)
        {
            // Each behaviour subscribes on enable and unsubscribes on disable, so enabling the
            // same listener twice without a disable would deliver every event to it twice.
            AchievementStored += listener.AchievementStored;
            StatsFetchDone += listener.StatsFetchDone;
            StatsFetchFailed += listener.StatsFetchFailed;
            StatsStoreDone += listener.StatsStoreDone;
            StatsStoreFailed += listener.StatsStoreFailed;
        }

        internal static void UnregisterListener(ISteamUserStatsListener listener)
        {
            AchievementStored -= listener.AchievementStored;
            StatsFetchDone -= listener.StatsFetchDone;
            StatsFetchFailed -= listener.StatsFetchFailed;
            StatsStoreDone -= listener.StatsStoreDone;
            StatsStoreFailed -= listener.StatsStoreFailed;
        }

        /// <summary>
        /// Throws ArgumentException if an achievement with the same ApiName is already registered,
        /// but the list Add runs first, so the list keeps the duplicate.
        /// </summary>
        internal static void RegisterAchievement(Achievement achievement)
        {
            achievements.Add(achievement);
            apiNameToAchievement.Add(achievement.ApiName, achievement);
        }

        // used internally by behaviour

        internal static void LateUpdate()
        {
            // Several SteamUserStatsBehaviours each call this every frame, and the frame check
            // makes only the first call in a frame do any work.
            if (updateFrame != Time.frameCount)
            {
                updateFrame = Time.frameCount;

                // ie when we're not busy and when we've already loaded stats
                if (statsLoaded && !storing && needsStore)
                {
                    // StoreStats returns false when the request could not be sent, which leaves
                    // storing false and needsStore true so the next frame tries again.
                    storing = SteamAPI.UserStats.StoreStats();

                    // was it able to send a store request?
                    if (storing)
                        storeStartTicks = DateTime.Now.Ticks;
                    // then we will have to do this next update
                    needsStore = !storing;
                }
            }
        }

        /// <summary>
        /// Setting this to true only schedules a store; nothing is sent until a LateUpdate in which
        /// stats are loaded and no store is in flight.
        /// </summary>
        internal static bool NeedsStore
        {
            get { return needsStore; }
            set { needsStore = value; }
        }

        /// <summary>
        /// The achievement is marked Ready before subscribers hear of it, so handlers already see
        /// it in that state.
        /// </summary>
        private static void UserAchievementStored(UserAchievementStoredEvent ev)
        {
            ev.Achievement.Ready = true;
            // invoke event if allowed
            if (AchievementStored != null)
                AchievementStored(ev);
        }

        /// <summary>
        /// Callbacks may concern other users or apps, so anything that is not the local user of
        /// this app is ignored without raising any event.
        /// </summary>
        private static void UserStatsReceived(UserStatsReceivedEvent ev)
        {
            // only for our app and the local user
            if (ev.AppID == SteamAPI.AppID && ev.AccountIDLong == SteamAPI.LocalAccountIDLong)
            {
                if (ev.Error)
                {
                    if (StatsFetchFailed != null)
                        StatsFetchFailed(ev);
                }
                else
                {
                    // Populate runs only on success and before statsLoaded is set, so achievements
                    // hold fetched values before stores are allowed.
                    foreach (Achievement achievement in achievements)
                        achievement.Populate();

                    statsLoaded = true;
                    if (StatsFetchDone != null)
                        StatsFetchDone(ev);
                }
            }
        }

        /// <summary>
        /// Clearing storing for a failed store too lets LateUpdate send the next request; a failure
        /// sets needsStore again so the store is retried.
        /// </summary>
        private static void UserStatsStored(UserStatsStoredEvent ev)
        {
            // only for our app
            if (ev.AppID == SteamAPI.AppID)
            {
                // no longer storing
                storing = false;
                if (ev.Error)
                {
                    needsStore = true;
                    if (StatsStoreFailed != null)
                        StatsStoreFailed(ev);
                }
                else
                {
                    // because we've stored our data, achievements are no longer dirty, but only if they had
                    // been set before we started storing
                    if (statsLoaded)
                        foreach (Achievement achievement in achievements)
                            if (!achievement.Achieved && !achievement.Ready && achievement.setTicks < storeStartTicks)
                                achievement.Ready = true;

                    // Achievements set after the store began, meaning setTicks is at or after
                    // storeStartTicks, stay not Ready because that request may not include them.
                    if (StatsStoreDone != null)
                        StatsStoreDone(ev);
                }
            }
        }
    }
}
