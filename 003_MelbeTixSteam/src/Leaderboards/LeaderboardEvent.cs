/*
 * Base for leaderboard call-result events; it adds a Leaderboard reference, settable only within
 * the assembly, to the inherited I/O-error flag.
 */
namespace MelbeTix.Steam.Leaderboards {
	using UnityEngine;
	using MelbeTix.Steam.Wrapper;

	public class LeaderboardEvent : SteamAPICallEvent {
		private Leaderboard leaderboard;

		public LeaderboardEvent(bool ioError) : base(ioError) {

		}

		public Leaderboard Leaderboard {
			get { return leaderboard; }
			internal set { leaderboard = value; }
		}
	}
}
