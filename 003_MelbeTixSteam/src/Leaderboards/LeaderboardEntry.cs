/*
 * Read-only view of one downloaded leaderboard row, pairing the raw entry struct with the detail
 * values fetched alongside it.
 */
namespace MelbeTix.Steam.Leaderboards { 
	using MelbeTix.Steam.Wrapper;

	public class LeaderboardEntry {
		private LeaderboardEntry_t backing;
		private int[] details;

		/// <summary>
		/// Gives an empty detail array rather than null.
		/// </summary>
		internal LeaderboardEntry(LeaderboardEntry_t entry) : this(entry, new int[0]) {
		}
		internal LeaderboardEntry(LeaderboardEntry_t entry, int[] details) {
			backing = entry;
			this.details = details;
		}

		public CSteamID SteamID {
			get { return backing.m_steamIDUser; }
		}

		public string PersonaName {
			// Queries the API on every read; the name is not cached.
			get { return SteamAPI.GetPersonaName(SteamID); }
		}

		public int GlobalRank {
			get { return backing.m_nGlobalRank; }
		}

		public int Score {
			get { return backing.m_nScore; }
		}

		/// <summary>
		/// Taken from the backing struct, not from Details.Length, whose size is set by whoever
		/// builds the entry.
		/// </summary>
		public int NumDetails {
			get { return backing.m_cDetails; }
		}

		public int[] Details {
			get { return details; }
			internal set { details = value; }
		}
	}
}
