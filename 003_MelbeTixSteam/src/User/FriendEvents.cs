namespace MelbeTix.Steam.User {
	using UnityEngine;
	using MelbeTix.Steam.Wrapper;

	/// <summary>
	/// Each flag property tests one bit of the raw change mask, and several can be set at once. A
	/// mask of 5 (bits 0 and 2) makes ChangedName and CameOnline true and the rest false.
	/// </summary>
	public class PersonaChangeEvent {
		private PersonaStateChange_t backingEv;

		internal PersonaChangeEvent(PersonaStateChange_t pParam) {
			backingEv = pParam;
		}

		/// <summary>
		/// Gets the 64-bit AccountID of the friend.
		/// <seealso cref="AccountIDLong"/>
		/// </summary>
		public ulong AccountIDLong {
			// The raw 64-bit value, not wrapped in CSteamID.
			get { return backingEv.m_ulSteamID; }
		}

		public bool ChangedName {
			get { return ((backingEv.m_nChangeFlags & (1 << 0)) != 0); }
		}

		public bool ChangedStatus {
			get { return ((backingEv.m_nChangeFlags & (1 << 1)) != 0); }
		}

		public bool CameOnline {
			get { return ((backingEv.m_nChangeFlags & (1 << 2)) != 0); }
		}

		public bool WentOffline {
			get { return ((backingEv.m_nChangeFlags & (1 << 3)) != 0); }
		}

		public bool ChangedGamePlayed {
			get { return ((backingEv.m_nChangeFlags & (1 << 4)) != 0); }
		}

		public bool ChangedGameServer {
			get { return ((backingEv.m_nChangeFlags & (1 << 5)) != 0); }
		}

		public bool ChangedAvatar {
			get { return ((backingEv.m_nChangeFlags & (1 << 6)) != 0); }
		}

		public bool ChangedJoinedSource {
			get { return ((backingEv.m_nChangeFlags & (1 << 7)) != 0); }
		}

		public bool ChangedLeftSource {
			get { return ((backingEv.m_nChangeFlags & (1 << 8)) != 0); }
		}

		public bool ChangedRelationship {
			get { return ((backingEv.m_nChangeFlags & (1 << 9)) != 0); }
		}

		/// <summary>
		/// Bit 10 is the highest one tested, so higher bits in the mask are ignored here.
		/// </summary>
		public bool ChangedNameFirstSet {
			get { return ((backingEv.m_nChangeFlags & (1 << 10)) != 0); }
		}
	}

	/// <summary>
	/// Carries the lobby and the inviting friend from a lobby join request.
	/// </summary>
	public class GameLobbyJoinRequestedEvent {
		private GameLobbyJoinRequested_t backingEv;

		internal GameLobbyJoinRequestedEvent(GameLobbyJoinRequested_t pParam) {
			backingEv = pParam;
		}

		/// <summary>
		/// ID of the multiplayer lobby to be joined.
		/// </summary>
		/// <value>The lobby identifier.</value>
		public CSteamID LobbyID {
			get { return backingEv.m_steamIDLobby; }
		}

		/// <summary>
		/// ID of the friend who invited you, or zero if they were not a friend.
		/// </summary>
		/// <value>The friend identifier.</value>
		public CSteamID FriendID {
			get { return backingEv.m_steamIDFriend; }
		}
	}
}
