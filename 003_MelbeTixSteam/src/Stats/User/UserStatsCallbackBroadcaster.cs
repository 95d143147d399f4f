/*
 * Overrides the three user-stats callbacks of UserStatsCallbackAdapter and raises each as a typed
 * event object on a public event. Callbacks without a subscriber are dropped.
 */
namespace MelbeTix.Steam.Stats.User {
	using System.Runtime.CompilerServices;
	using MelbeTix.Steam.Wrapper;

	public class UserStatsCallbackBroadcaster : UserStatsCallbackAdapter {
		public event UserAchievementStoredHandler UserAchievementStored;
		public event UserStatsReceivedHandler UserStatsReceived;
		public event UserStatsStoredHandler UserStatsStored;

		public UserStatsCallbackBroadcaster() : base() {
		}

		/// <summary>
		/// The event constructor does a registry lookup, which therefore only happens when someone
		/// is subscribed.
		/// </summary>
		public override void OnAchievementStored(UserAchievementStored_t pParam) {
			if (UserAchievementStored != null) {
				UserAchievementStored(new UserAchievementStoredEvent(pParam));
			}
		}

		public override void OnUserStatsReceived(UserStatsReceived_t pParam) {
			if (UserStatsReceived != null) {
				UserStatsReceived(new UserStatsReceivedEvent(pParam));
			}
		}

		public override void OnUserStatsStored(UserStatsStored_t pParam) {
			if (UserStatsStored != null) {
				UserStatsStored(new UserStatsStoredEvent(pParam));
			}
		}
	}
}
