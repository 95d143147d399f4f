/*
 * Turns each leaderboard call-result override of LeaderboardProxy into a typed event object and
 * raises it on the matching public event. When an event has no subscriber, the callback is dropped
 * and no event object is built.
 */
namespace MelbeTix.Steam.Leaderboards {
	using MelbeTix.Steam.Wrapper;

	public class LeaderboardProxyAndBroadcaster : LeaderboardProxy {
		public event DownloadedLeaderboardEntriesHandler DownloadedLeaderboardEntries;
		public event FoundLeaderboardHandler FoundLeaderboard;
		public event FoundLeaderboardHandler FoundOrCreatedLeaderboard;
		public event UploadedLeaderboardScoreHandler UploadedLeaderboardScore;

		public LeaderboardProxyAndBroadcaster() {
		}

		/// <summary>
		/// ioFailure is forwarded unchanged and becomes the event's IOError.
		/// </summary>
		public override void OnDownloadLeaderboardEntries(LeaderboardScoresDownloaded_t pCallback, bool ioFailure) {
			if (DownloadedLeaderboardEntries != null) {
				DownloadedLeaderboardEntries(new LeaderboardScoresDownloadedEvent(pCallback, ioFailure));
			}
		}

		/// <summary>
		/// Find and find-or-create arrive through separate overrides and separate events, but both
		/// build a LeaderboardFindResultEvent.
		/// </summary>
		public override void OnFindLeaderboard(LeaderboardFindResult_t pCallback, bool ioFailure) {
			if (FoundLeaderboard != null) {
				FoundLeaderboard(new LeaderboardFindResultEvent(pCallback, ioFailure));
			}
		}

		public override void OnFindOrCreateLeaderboard(LeaderboardFindResult_t pCallback, bool ioFailure) {
			if (FoundOrCreatedLeaderboard != null) {
				FoundOrCreatedLeaderboard(new LeaderboardFindResultEvent(pCallback, ioFailure));
			}
		}

		public override void OnUploadLeaderboardScore(LeaderboardScoreUploaded_t pCallback, bool ioFailure) {
			if (UploadedLeaderboardScore != null) {
				UploadedLeaderboardScore(new LeaderboardScoreUploadedEvent(pCallback, ioFailure));
			}
		}
	}
}
