/*
 * Receives the outcomes of storing and fetching user stats, plus achievement-stored notices.
 * Failure methods get the same event type as their success methods.
 */
namespace MelbeTix.Steam.Stats.User {

public interface ISteamUserStatsListener {

	void StatsStoreDone 	(UserStatsStoredEvent ev);
	void StatsStoreFailed 	(UserStatsStoredEvent ev);

	void StatsFetchDone 	(UserStatsReceivedEvent ev);
	void StatsFetchFailed 	(UserStatsReceivedEvent ev);

	void AchievementStored 	(UserAchievementStoredEvent ev);
}

}
