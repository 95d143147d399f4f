/*
 * Three event classes wrap the raw result structs of the find, download and upload leaderboard
 * calls. Each passes the I/O-failure flag to the shared base and exposes struct fields as
 * read-only properties. Integer flags in the structs become bools by comparing them with zero.
 */
namespace MelbeTix.Steam.Leaderboards {
	using UnityEngine;
	using MelbeTix.Steam.Wrapper;

	public class LeaderboardFindResultEvent : LeaderboardEvent {
		private LeaderboardFindResult_t backingEv;

		internal LeaderboardFindResultEvent(LeaderboardFindResult_t pParam, bool ioError) : base(ioError) {
			backingEv = pParam;
		}

		public ulong LeaderboardHandle {
			get { return backingEv.m_hSteamLeaderboard; }
		}
		
		/// <summary>
		/// Any nonzero value means found; Leaderboard treats false the same as an I/O error.
		/// </summary>
		public bool LeaderboardFound {
			get { 
				return (backingEv.m_bLeaderboardFound != 0); 
			}
		}
	}

	public class LeaderboardScoresDownloadedEvent : LeaderboardEvent {
		private LeaderboardScoresDownloaded_t backingEv;

		internal LeaderboardScoresDownloadedEvent(LeaderboardScoresDownloaded_t pParam, bool ioError) : base(ioError) {
			backingEv = pParam;
		}

		public ulong LeaderboardHandle {
			get { return backingEv.m_hSteamLeaderboard; }
		}
		
		/// <summary>
		/// Leaderboard passes this handle to GetDownloadedLeaderboardEntry for each index from 0 up
		/// to EntryCount minus one.
		/// </summary>
		public ulong LeaderboardEntriesHandle {
			get { return backingEv.m_hSteamLeaderboardEntries; }
		}
		
		public int EntryCount {
			get { return backingEv.m_cEntryCount; }
		}
	}

	public class LeaderboardScoreUploadedEvent : LeaderboardEvent {
		private LeaderboardScoreUploaded_t backingEv;

		internal LeaderboardScoreUploadedEvent(LeaderboardScoreUploaded_t pParam, bool ioError) : base(ioError) {
			backingEv = pParam;
		}

		/// <summary>
		/// When this is false, Leaderboard raises LeaderboardStoreFailed even without an I/O error.
		/// </summary>
		public bool Success {
			get { return (backingEv.m_bSuccess != 0); }
		}

		public bool ScoreChanged {
			get { return (backingEv.m_bScoreChanged != 0); }
		}

		public int Score {
			get { return backingEv.m_nScore; }
		}

		/// <summary>
		/// The new rank and the previous rank come straight from the struct, with nothing computed
		/// here.
		/// </summary>
		public int GlobalRankNew {
			get { return backingEv.m_nGlobalRankNew; }
		}

		public int GlobalRankPrevious {
			get { return backingEv.m_nGlobalRankPrevious; }
		}

		public ulong LeaderboardHandle {
			get { return backingEv.m_hSteamLeaderboard; }
		}
	}
}
