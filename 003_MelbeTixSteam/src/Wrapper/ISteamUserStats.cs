/*
 * Exposes a native user-statistics interface to managed code. Each virtual method forwards its
 * arguments through TorviVanPINVOKE to one native function, passing swigCPtr as the target, and
 * returns the native result unchanged. Each string name is converted per call by constructing a
 * SWIGStringMarshal and passing its pointer, and enums cross the boundary as int. Several methods
 * return a bare ulong, the same type that the leaderboard query methods and
 * ISteamUtils.IsAPICallCompleted take as their first argument, so these values pass between calls
 * without conversion. Only the methods that take a CSteamID check for a pending native exception
 * and throw it after the call.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {
	public partial class ISteamUserStats : IDisposable {
		/// <summary>
		/// Handle to the native object that every call passes as its first argument; HandleRef
		/// keeps this wrapper reachable until each native call returns.
		/// </summary>
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;
		/// <summary>
		/// Returns the native handle of obj, or a HandleRef around IntPtr.Zero when obj is null, so
		/// a null wrapper reaches native code as a null pointer instead of throwing here.
		/// </summary>
		internal static HandleRef getCPtr(ISteamUserStats obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		/// <summary>
		/// Calls Dispose when the collector finalizes a wrapper that was never disposed explicitly.
		/// </summary>
		~ISteamUserStats() {
			Dispose();
		}
		public virtual bool RequestCurrentStats() {
			bool ret = TorviVanPINVOKE.ISteamUserStats_RequestCurrentStats(swigCPtr);
			return ret;
		}
		/// <summary>
		/// The overload is chosen by the declared type of the out variable: an int variable selects
		/// the __SWIG_0 native entry and a float variable the __SWIG_1 entry. The bool returned is
		/// the native result, and pData holds whatever the native call wrote.
		/// </summary>
		public virtual bool GetStat(string pchName, out int pData) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_GetStat__SWIG_0(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, out pData);
			return ret;
		}
		public virtual bool GetStat(string pchName, out float pData) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_GetStat__SWIG_1(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, out pData);
			return ret;
		}
		/// <summary>
		/// Resolution follows the argument's type: SetStat("x", 3) uses the int entry and
		/// SetStat("x", 3f) the float entry. A double such as 3.0 matches neither overload and does
		/// not compile.
		/// </summary>
		public virtual bool SetStat(string pchName, int nData) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_SetStat__SWIG_0(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, nData);
			return ret;
		}
		public virtual bool SetStat(string pchName, float fData) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_SetStat__SWIG_1(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, fData);
			return ret;
		}
		/// <summary>
		/// Both numbers pass straight through, the count as float and the session length as double,
		/// with no check here for zero or negative values.
		/// </summary>
		public virtual bool UpdateAvgRateStat(string pchName, float flCountThisSession, double dSessionLength) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_UpdateAvgRateStat(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, flCountThisSession, dSessionLength);
			return ret;
		}
		public virtual bool GetAchievement(string pchName, out bool pbAchieved) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_GetAchievement(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, out pbAchieved);
			return ret;
		}
		public virtual bool SetAchievement(string pchName) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_SetAchievement(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr);
			return ret;
		}
		public virtual bool ClearAchievement(string pchName) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_ClearAchievement(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr);
			return ret;
		}
		/// <summary>
		/// Fetches two outputs in one native call; punUnlockTime arrives as a raw uint with no
		/// conversion to a date type.
		/// </summary>
		public virtual bool GetAchievementAndUnlockTime(string pchName, out bool pbAchieved, out uint punUnlockTime) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_GetAchievementAndUnlockTime(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, out pbAchieved, out punUnlockTime);
			return ret;
		}
		public virtual bool StoreStats() {
			bool ret = TorviVanPINVOKE.ISteamUserStats_StoreStats(swigCPtr);
			return ret;
		}
		public virtual int GetAchievementIcon(string pchName) {
			int ret = TorviVanPINVOKE.ISteamUserStats_GetAchievementIcon(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr);
			return ret;
		}
		/// <summary>
		/// Each string gets its own marshal object. The returned pointer is copied into a new
		/// managed string by Marshal.PtrToStringAnsi, which yields null for a zero pointer, and
		/// nothing here frees the native memory.
		/// </summary>
		public virtual string GetAchievementDisplayAttribute(string pchName, string pchKey) {
			string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamUserStats_GetAchievementDisplayAttribute(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchKey).swigCPtr));
			return ret;
		}
		/// <summary>
		/// Progress values are unsigned and passed as given, so 3 of 10 is sent as 3 and 10, with
		/// no check that the current value stays within the maximum.
		/// </summary>
		public virtual bool IndicateAchievementProgress(string pchName, uint nCurProgress, uint nMaxProgress) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_IndicateAchievementProgress(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, nCurProgress, nMaxProgress);
			return ret;
		}
		/// <summary>
		/// steamIDUser goes through CSteamID.getCPtr, so a null ID becomes a zero pointer. After
		/// the call, any exception recorded on the native side is rethrown here, and every CSteamID
		/// method in this class repeats that check.
		/// </summary>
		public virtual ulong RequestUserStats(CSteamID steamIDUser) {
			ulong ret = TorviVanPINVOKE.ISteamUserStats_RequestUserStats(swigCPtr, CSteamID.getCPtr(steamIDUser));
			if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		/// <summary>
		/// Uses the same pending-exception check as RequestUserStats, and the out parameter's
		/// declared type selects the int or the float native entry.
		/// </summary>
		public virtual bool GetUserStat(CSteamID steamIDUser, string pchName, out int pData) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_GetUserStat__SWIG_0(swigCPtr, CSteamID.getCPtr(steamIDUser), new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, out pData);
			if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		public virtual bool GetUserStat(CSteamID steamIDUser, string pchName, out float pData) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_GetUserStat__SWIG_1(swigCPtr, CSteamID.getCPtr(steamIDUser), new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, out pData);
			if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		public virtual bool GetUserAchievement(CSteamID steamIDUser, string pchName, out bool pbAchieved) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_GetUserAchievement(swigCPtr, CSteamID.getCPtr(steamIDUser), new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, out pbAchieved);
			if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		public virtual bool GetUserAchievementAndUnlockTime(CSteamID steamIDUser, string pchName, out bool pbAchieved, out uint punUnlockTime) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_GetUserAchievementAndUnlockTime(swigCPtr, CSteamID.getCPtr(steamIDUser), new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, out pbAchieved, out punUnlockTime);
			if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		public virtual bool ResetAllStats(bool bAchievementsToo) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_ResetAllStats(swigCPtr, bAchievementsToo);
			return ret;
		}
		/// <summary>
		/// Both enums are cast to int before crossing into native code, so any int value stored in
		/// them is sent without range checking.
		/// </summary>
		public virtual ulong FindOrCreateLeaderboard(string pchLeaderboardName, ELeaderboardSortMethod eLeaderboardSortMethod, ELeaderboardDisplayType eLeaderboardDisplayType) {
			ulong ret = TorviVanPINVOKE.ISteamUserStats_FindOrCreateLeaderboard(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchLeaderboardName).swigCPtr, (int)eLeaderboardSortMethod, (int)eLeaderboardDisplayType);
			return ret;
		}
		public virtual ulong FindLeaderboard(string pchLeaderboardName) {
			ulong ret = TorviVanPINVOKE.ISteamUserStats_FindLeaderboard(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchLeaderboardName).swigCPtr);
			return ret;
		}
		public virtual string GetLeaderboardName(ulong hSteamLeaderboard) {
			string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamUserStats_GetLeaderboardName(swigCPtr, hSteamLeaderboard));
			return ret;
		}
		public virtual int GetLeaderboardEntryCount(ulong hSteamLeaderboard) {
			int ret = TorviVanPINVOKE.ISteamUserStats_GetLeaderboardEntryCount(swigCPtr, hSteamLeaderboard);
			return ret;
		}
		/// <summary>
		/// The native int is cast back to the enum without validation, so an unrecognised value
		/// comes through as an unnamed enum value.
		/// </summary>
		public virtual ELeaderboardSortMethod GetLeaderboardSortMethod(ulong hSteamLeaderboard) {
			ELeaderboardSortMethod ret = (ELeaderboardSortMethod)TorviVanPINVOKE.ISteamUserStats_GetLeaderboardSortMethod(swigCPtr, hSteamLeaderboard);
			return ret;
		}
		public virtual ELeaderboardDisplayType GetLeaderboardDisplayType(ulong hSteamLeaderboard) {
			ELeaderboardDisplayType ret = (ELeaderboardDisplayType)TorviVanPINVOKE.ISteamUserStats_GetLeaderboardDisplayType(swigCPtr, hSteamLeaderboard);
			return ret;
		}
		/// <summary>
		/// The data-request enum goes out as int, the range bounds are passed unchanged, and the
		/// ulong result is returned without interpretation.
		/// </summary>
		public virtual ulong DownloadLeaderboardEntries(ulong hSteamLeaderboard, ELeaderboardDataRequest eLeaderboardDataRequest, int nRangeStart, int nRangeEnd) {
			ulong ret = TorviVanPINVOKE.ISteamUserStats_DownloadLeaderboardEntries(swigCPtr, hSteamLeaderboard, (int)eLeaderboardDataRequest, nRangeStart, nRangeEnd);
			return ret;
		}
		/// <summary>
		/// The entry is passed as its native pointer through getCPtr rather than marshalled, so a
		/// null entry becomes a zero pointer. pDetails and cDetailsMax are separate arguments and
		/// nothing here checks one against the other, so the caller keeps them consistent, for
		/// example an 8-element array with cDetailsMax 8.
		/// </summary>
		public virtual bool GetDownloadedLeaderboardEntry(ulong hSteamLeaderboardEntries, int index, LeaderboardEntry_t pLeaderboardEntry, int[] pDetails, int cDetailsMax) {
			bool ret = TorviVanPINVOKE.ISteamUserStats_GetDownloadedLeaderboardEntry(swigCPtr, hSteamLeaderboardEntries, index, LeaderboardEntry_t.getCPtr(pLeaderboardEntry), pDetails, cDetailsMax);
			return ret;
		}
		/// <summary>
		/// As in GetDownloadedLeaderboardEntry, the detail count travels separately from the array;
		/// LeaderboardProxy's short overloads fill it from the array length or pass null and 0.
		/// </summary>
		public virtual ulong UploadLeaderboardScore(ulong hSteamLeaderboard, ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore, int[] pScoreDetails, int cScoreDetailsCount) {
			ulong ret = TorviVanPINVOKE.ISteamUserStats_UploadLeaderboardScore(swigCPtr, hSteamLeaderboard, (int)eLeaderboardUploadScoreMethod, nScore, pScoreDetails, cScoreDetailsCount);
			return ret;
		}
		/// <summary>
		/// Takes no input beyond the handle and returns the native ulong unchanged.
		/// </summary>
		public virtual ulong GetNumberOfCurrentPlayers() {
			ulong ret = TorviVanPINVOKE.ISteamUserStats_GetNumberOfCurrentPlayers(swigCPtr);
			return ret;
		}
	}
}
