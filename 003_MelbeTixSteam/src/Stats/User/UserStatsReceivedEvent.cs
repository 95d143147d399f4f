/*
 * Wraps the stats-received callback struct, exposing its result, game ID and user.
 */
namespace MelbeTix.Steam.Stats.User {
	using MelbeTix.Steam.Wrapper;

	public class UserStatsReceivedEvent {
		private UserStatsReceived_t backingEv;

		internal UserStatsReceivedEvent(UserStatsReceived_t pParam) {
			backingEv = pParam;
		}

		public bool Error {
			// True for any result other than k_EResultOK; ErrorMessage maps the same result
			// through SteamError on every read.
			get { return backingEv.m_eResult != EResult.k_EResultOK; }
		}

		public string ErrorMessage {
			get { return SteamError.MessageForEResult(backingEv.m_eResult); }
		}

		public ulong AppID {
			get { return backingEv.m_nGameID; }
		}

		public ulong AccountIDLong {
			// Derived from SteamID on each read rather than stored.
			get { return SteamID.AccountIDLong; }
		}

		public EResult Result {
			get { return backingEv.m_eResult; }
		}

		public CSteamID SteamID {
			get { return backingEv.m_steamIDUser; }
		}
	}
}
