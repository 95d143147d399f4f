/*
 * Wraps the achievement-stored callback struct and, at construction, looks up the matching
 * Achievement in UserStatsStore by the API name the struct carries.
 */
namespace MelbeTix.Steam.Stats.User {
	using MelbeTix.Steam.Wrapper;

	public class UserAchievementStoredEvent {
		private UserAchievementStored_t backingEv;
		private Achievement achievement;

		private string AchievementApiName {
			get { return backingEv.m_rgchAchievementName; }
		}

		internal UserAchievementStoredEvent(UserAchievementStored_t pParam) {
			backingEv = pParam;

			// The lookup runs once here, so Achievement reflects the registry as it was when the
			// event was built.
			achievement = UserStatsStore.GetAchievementByApiName(AchievementApiName);
		}

		public bool IsGroupAchievement {
			get { return backingEv.m_bGroupAchievement; }
		}

		public ulong AppID {
			get { return backingEv.m_nGameID; }
		}

		public Achievement Achievement {
			get { return achievement; }
		}
	}
}
