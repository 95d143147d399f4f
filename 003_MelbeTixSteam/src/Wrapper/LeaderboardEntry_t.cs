/*
 * Wraps a native leaderboard entry struct. Each property reads or writes the native field through
 * TorviVanPINVOKE on every access, with nothing cached in managed memory. Callers hand an instance
 * to ISteamUserStats.GetDownloadedLeaderboardEntry by its native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {
	public partial class LeaderboardEntry_t : IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;
		/// <summary>
		/// Allocates a new native struct and passes true to the two-argument constructor.
		/// </summary>
		public LeaderboardEntry_t() : this(TorviVanPINVOKE.new_LeaderboardEntry_t(), true) {
		}
		internal static HandleRef getCPtr(LeaderboardEntry_t obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		~LeaderboardEntry_t() {
			Dispose();
		}
		public CSteamID m_steamIDUser {
			get {
				IntPtr cPtr = TorviVanPINVOKE.LeaderboardEntry_t_m_steamIDUser_get(swigCPtr);
				// A zero pointer comes back as null; otherwise the pointer is wrapped with false,
				// unlike the true that the allocating constructor passes.
				CSteamID ret = (cPtr == IntPtr.Zero) ? null : new CSteamID(cPtr, false);
				return ret;
			}
			set {
				TorviVanPINVOKE.LeaderboardEntry_t_m_steamIDUser_set(swigCPtr, CSteamID.getCPtr(value));
			}
		}
		public int m_nGlobalRank {
			get {
				int ret = TorviVanPINVOKE.LeaderboardEntry_t_m_nGlobalRank_get(swigCPtr);
				return ret;
			}
			set {
				TorviVanPINVOKE.LeaderboardEntry_t_m_nGlobalRank_set(swigCPtr, value);
			}
		}
		public int m_nScore {
			get {
				int ret = TorviVanPINVOKE.LeaderboardEntry_t_m_nScore_get(swigCPtr);
				return ret;
			}
			set {
				TorviVanPINVOKE.LeaderboardEntry_t_m_nScore_set(swigCPtr, value);
			}
		}
		public int m_cDetails {
			get {
				int ret = TorviVanPINVOKE.LeaderboardEntry_t_m_cDetails_get(swigCPtr);
				return ret;
			}
			set {
				TorviVanPINVOKE.LeaderboardEntry_t_m_cDetails_set(swigCPtr, value);
			}
		}
	}
}
