/*
 * Wraps a native leaderboard lookup result that is read and written field by field through
 * TorviVanPINVOKE. LeaderboardProxy hands instances of it to OnFindLeaderboard and
 * OnFindOrCreateLeaderboard.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {
	public partial class LeaderboardFindResult_t : IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;
		public LeaderboardFindResult_t() : this(TorviVanPINVOKE.new_LeaderboardFindResult_t(), true) {
		}
		/// <summary>
		/// Read from native code once, when the type is initialized, and cached for every later
		/// access.
		/// </summary>
		public static readonly int k_iCallback = TorviVanPINVOKE.LeaderboardFindResult_t_k_iCallback_get();
		internal static HandleRef getCPtr(LeaderboardFindResult_t obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		~LeaderboardFindResult_t() {
			Dispose();
		}
		public ulong m_hSteamLeaderboard {
			get {
				ulong ret = TorviVanPINVOKE.LeaderboardFindResult_t_m_hSteamLeaderboard_get(swigCPtr);
				return ret;
			}
			set {
				TorviVanPINVOKE.LeaderboardFindResult_t_m_hSteamLeaderboard_set(swigCPtr, value);
			}
		}
		/// <summary>
		/// Exposed as a byte rather than a bool, so test it with != 0 instead of comparing it to 1.
		/// </summary>
		public byte m_bLeaderboardFound {
			get {
				byte ret = TorviVanPINVOKE.LeaderboardFindResult_t_m_bLeaderboardFound_get(swigCPtr);
				return ret;
			}
			set {
				TorviVanPINVOKE.LeaderboardFindResult_t_m_bLeaderboardFound_set(swigCPtr, value);
			}
		}
	}
}
