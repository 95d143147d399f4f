/*
 * Wraps one named Steam leaderboard. PopulateIfNeeded asks its proxy to find the board, or to find
 * or create it, and the proxy's callbacks come back into private handlers that clear the busy
 * flags, fill in the handle and board settings, and raise this object's events. StoreScore and
 * DownloadEntries refuse to send anything until Ready is true. The populating, fetching and
 * storing flags each allow one outstanding request of their kind. Every request method returns
 * false when it is refused or when the proxy did not start the call.
 */
namespace MelbeTix.Steam.Leaderboards {
	using UnityEngine;
	using MelbeTix.Steam.Wrapper;

	public class Leaderboard {

		/// <summary>
		/// Each Leaderboard creates its own proxy and hooks its four events in the constructor, so
		/// callbacks from this proxy only reach this instance.
		/// </summary>
		private LeaderboardProxyAndBroadcaster proxy;

		/// <summary>
		/// Set when a find request cannot be sent, or when its result reports an I/O error or no
		/// board; a later PopulateIfNeeded whose request is accepted resets it to false.
		/// </summary>
		private bool error;
		/// <summary>
		/// Becomes true only in Populate, after a handle has arrived, and nothing here sets it back
		/// to false.
		/// </summary>
		private bool ready;
		/// <summary>
		/// Populating, fetching and storing are each true from an accepted request until its
		/// callback, and block a second request of the same kind.
		/// </summary>
		private bool populating;
		private bool fetching;
		private bool storing;

		private ulong handle;
		private string name;
		/// <summary>
		/// True only through the constructors that take a sort method and display type; it makes
		/// PopulateIfNeeded call FindOrCreateLeaderboard instead of FindLeaderboard.
		/// </summary>
		private bool createIfNeeded;
		/// <summary>
		/// Sets the length of the detail array read for each downloaded entry.
		/// </summary>
		private int numDetails;
		private ELeaderboardSortMethod sortMethod;
		private ELeaderboardDisplayType displayType;

		public event LeaderboardDelegate LeaderboardLoaded;
		public event LeaderboardDelegate LeaderboardLoadFailed;
		public event LeaderboardStoredDelegate LeaderboardStored;
		public event LeaderboardDelegate LeaderboardStoreFailed;
		public event LeaderboardEntriesDelegate LeaderboardScoresLoaded;
		public event LeaderboardDelegate LeaderboardScoresLoadFailed;

		/// <summary>
		/// The three-argument form chains to the four-argument form with zero details, which chains
		/// to the name-and-details constructor.
		/// </summary>
		public Leaderboard(string leaderboardName, ELeaderboardSortMethod sortMethod, ELeaderboardDisplayType displayType) : this(leaderboardName, sortMethod, displayType, 0) {
			// User created leaderboard
		}
		public Leaderboard(string leaderboardName, ELeaderboardSortMethod sortMethod, ELeaderboardDisplayType displayType, int numDetails) : this(leaderboardName, numDetails) {
			// User created leaderboard
			createIfNeeded = true;

			// These are assigned after the chained constructor runs, and Populate later overwrites
			// them with what the API reports for the board.
			this.sortMethod = sortMethod;
			this.displayType = displayType;
		}

		public Leaderboard(string leaderboardName) : this(leaderboardName, 0) {
		}
		public Leaderboard(string leaderboardName, int numDetails) {
			name = leaderboardName;
			this.numDetails = numDetails;

			proxy = new LeaderboardProxyAndBroadcaster();
			// Both find callbacks go to the same handler, so either request path ends in
			// FoundOrCreatedLeaderboard.
			proxy.DownloadedLeaderboardEntries += new DownloadedLeaderboardEntriesHandler(DownloadedLeaderboardEntries);
			proxy.FoundLeaderboard += new FoundLeaderboardHandler(FoundOrCreatedLeaderboard);
			proxy.FoundOrCreatedLeaderboard += new FoundLeaderboardHandler(FoundOrCreatedLeaderboard);
			proxy.UploadedLeaderboardScore += new UploadedLeaderboardScoreHandler(UploadedLeaderboardScore);
		}

		/// <summary>
		/// Does nothing while a find is pending or once the board is ready; after a failed find
		/// both flags are false again, so calling it again retries.
		/// </summary>
		public void PopulateIfNeeded() {
			if (populating || ready) {
				return;
			}

			bool getRequested = false;
			if (createIfNeeded) {
				getRequested = proxy.FindOrCreateLeaderboard(Name, SortMethod, DisplayType);
			} else {
				getRequested = proxy.FindLeaderboard(Name);
			}

			// A refused request marks the error and raises LeaderboardLoadFailed synchronously,
			// before this method returns.
			populating = getRequested;
			error = !getRequested;

			if (!getRequested && LeaderboardLoadFailed != null) {
				LeaderboardLoadFailed(this);
			}
		}

		/// <summary>
		/// Wires every event to the listener.
		/// </summary>
		public void RegisterListener(ISteamLeaderboardListener listener) {
			// Registering the same listener twice adds every handler twice, so each event then
			// reaches that listener twice.
			LeaderboardLoaded += new LeaderboardDelegate(listener.LeaderboardLoaded);
			LeaderboardLoadFailed += new LeaderboardDelegate(listener.LeaderboardLoadFailed);
			LeaderboardStored += new LeaderboardStoredDelegate(listener.LeaderboardStored);
			LeaderboardStoreFailed += new LeaderboardDelegate(listener.LeaderboardStoreFailed);
			LeaderboardScoresLoaded += new LeaderboardEntriesDelegate(listener.LeaderboardScoresLoaded);
			LeaderboardScoresLoadFailed += new LeaderboardDelegate(listener.LeaderboardScoresLoadFailed);
		}

		/// <summary>
		/// The new delegates compare equal to the registered ones by target and method, so each
		/// call removes one earlier registration of this listener.
		/// </summary>
		public void UnregisterListener(ISteamLeaderboardListener listener) {
			LeaderboardLoaded -= new LeaderboardDelegate(listener.LeaderboardLoaded);
			LeaderboardLoadFailed -= new LeaderboardDelegate(listener.LeaderboardLoadFailed);
			LeaderboardStored -= new LeaderboardStoredDelegate(listener.LeaderboardStored);
			LeaderboardStoreFailed -= new LeaderboardDelegate(listener.LeaderboardStoreFailed);
			LeaderboardScoresLoaded -= new LeaderboardEntriesDelegate(listener.LeaderboardScoresLoaded);
			LeaderboardScoresLoadFailed -= new LeaderboardDelegate(listener.LeaderboardScoresLoadFailed);
		}

		/// <summary>
		/// The proxy's return value becomes the storing flag, so a call the proxy rejects leaves
		/// storing false and can be retried at once.
		/// </summary>
		public bool StoreScore(ELeaderboardUploadScoreMethod leaderboardUploadScoreMethod, int score) {
			if (!ready || storing) {
				return false;
			}

			storing = proxy.UploadLeaderboardScore(Handle, leaderboardUploadScoreMethod, score);

			return storing;
		}

		/// <summary>
		/// Same gating as the overload above; details are passed to the proxy with the score.
		/// </summary>
		public bool StoreScore(ELeaderboardUploadScoreMethod leaderboardUploadScoreMethod, int score, int[] details) {
			if (!ready || storing) {
				return false;
			}

			storing = proxy.UploadLeaderboardScore(Handle, leaderboardUploadScoreMethod, score, details);

			return storing;
		}

		/// <summary>
		/// rangeStart and rangeEnd are passed to the proxy unchanged; a rejected call leaves
		/// fetching false.
		/// </summary>
		public bool DownloadEntries(ELeaderboardDataRequest leaderboardDataRequest, int rangeStart, int rangeEnd) {
			if (!ready || fetching) {
				return false;
			}

			fetching = proxy.DownloadLeaderboardEntries(Handle, leaderboardDataRequest, rangeStart, rangeEnd);

			return fetching;
		}

		public bool Ready {
			get { return ready; }
		}
		public bool Populating {
			get { return populating; }
		}
		public bool Fetching {
			get { return fetching; }
		}
		public bool Storing {
			get { return storing; }
		}
		public bool Error {
			get { return error; }
			internal set { error = value; }
		}
		public string Name {
			get { return name; }
			internal set { name = value; }
		}
		public ELeaderboardSortMethod SortMethod {
			get {
				return sortMethod;
			}
			internal set { sortMethod = value; }
		}
		public ELeaderboardDisplayType DisplayType {
			get { return displayType; }
			internal set { displayType = value; }
		}
		public int NumDetails {
			get { return numDetails; }
		}
		public ulong Handle {
			get { return handle; }
			internal set { handle = value; }
		}

		/// <summary>
		/// Called only after a successful find. Ready is set last, once the handle, name, sort
		/// method and display type have been read for this handle.
		/// </summary>
		private void Populate(ulong handle) {
			this.handle = handle;
			this.name = SteamAPI.UserStats.GetLeaderboardName(handle);
			this.sortMethod = SteamAPI.UserStats.GetLeaderboardSortMethod(handle);
			this.displayType = SteamAPI.UserStats.GetLeaderboardDisplayType(handle);

			this.ready = true;
		}

		/// <summary>
		/// Fetching is cleared first, so a new download can start even after a failure. Example:
		/// EntryCount 3 with NumDetails 2 reads indices 0 to 2, each into a new int[2]. EntryCount
		/// 0 still raises LeaderboardScoresLoaded with an empty array.
		/// </summary>
		private void DownloadedLeaderboardEntries(LeaderboardScoresDownloadedEvent ev) {
			fetching = false;

			if (ev.IOError) {
				if(LeaderboardScoresLoadFailed != null) {
					LeaderboardScoresLoadFailed(this);
				}

				return;
			}

			int count = ev.EntryCount;
			LeaderboardEntry[] entries = new LeaderboardEntry[count];
			for (int i = 0; i < count; i++) {
				int[] details = new int[NumDetails];
				LeaderboardEntry_t backingEntry = new LeaderboardEntry_t();

				SteamAPI.UserStats.GetDownloadedLeaderboardEntry(ev.LeaderboardEntriesHandle, i, backingEntry, details, details.Length);

				entries[i] = new LeaderboardEntry(backingEntry, details);
			}

			if (LeaderboardScoresLoaded != null) {
				LeaderboardScoresLoaded(this, entries);
			}
		}

		/// <summary>
		/// Clears populating before checking the result. A missing board is treated like an I/O
		/// error, and ready stays false.
		/// </summary>
		private void FoundOrCreatedLeaderboard(LeaderboardFindResultEvent ev) {
			populating = false;

			if (ev.IOError || !ev.LeaderboardFound) {
				Error = true;

				if(LeaderboardLoadFailed != null) {
					LeaderboardLoadFailed(this);
				}

				return;
			}

			Populate(ev.LeaderboardHandle);

			if (LeaderboardLoaded != null) {
				LeaderboardLoaded(this);
			}
		}

		/// <summary>
		/// Storing is cleared before the result is checked. On success the raw event is passed on,
		/// carrying the score and the old and new ranks.
		/// </summary>
		private void UploadedLeaderboardScore(LeaderboardScoreUploadedEvent ev) {
			storing = false;

			if (ev.IOError || !ev.Success) {
				if(LeaderboardStoreFailed != null) {
					LeaderboardStoreFailed(this);
				}

				return;
			}

			if (LeaderboardStored != null) {
				LeaderboardStored(this, ev);
			}
		}
	}
}
