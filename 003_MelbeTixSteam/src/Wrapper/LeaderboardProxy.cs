/*
 * Bridges native leaderboard operations and managed callbacks with the SWIG director pattern.
 * Construction allocates the native proxy and then connects it: for each of the four On* callbacks
 * that the runtime subclass overrides, a delegate to a private SwigDirector* forwarder is built.
 * All four delegates, null where a callback is not overridden, are then handed to native code.
 * Requests such as FindLeaderboard return only a bool, and results arrive when native code invokes
 * a connected delegate, which wraps the raw pointer in the matching result type and dispatches
 * virtually to the override.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {
	public partial class LeaderboardProxy : IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;
		/// <summary>
		/// The delegates are kept in fields so the garbage collector does not reclaim them while
		/// native code may still call them; a field stays null when its callback is not overridden.
		/// </summary>
		private SwigDelegateLeaderboardProxy_0 swigDelegate0;
		private SwigDelegateLeaderboardProxy_1 swigDelegate1;
		private SwigDelegateLeaderboardProxy_2 swigDelegate2;
		private SwigDelegateLeaderboardProxy_3 swigDelegate3;
		/// <summary>
		/// SwigDirectorConnect runs only after the native object exists, because it passes swigCPtr
		/// to the native connect call.
		/// </summary>
		public LeaderboardProxy() : this(TorviVanPINVOKE.new_LeaderboardProxy(), true) {
			SwigDirectorConnect();
		}
		/// <summary>
		/// Parameter lists used to look up each callback by its exact signature; entries 1 and 2
		/// are identical because the method names, not the types, tell those two callbacks apart.
		/// </summary>
		private static Type[] swigMethodTypes0 = new Type[] { typeof(LeaderboardScoresDownloaded_t), typeof(bool) };
		private static Type[] swigMethodTypes1 = new Type[] { typeof(LeaderboardFindResult_t), typeof(bool) };
		private static Type[] swigMethodTypes2 = new Type[] { typeof(LeaderboardFindResult_t), typeof(bool) };
		private static Type[] swigMethodTypes3 = new Type[] { typeof(LeaderboardScoreUploaded_t), typeof(bool) };
		internal static HandleRef getCPtr(LeaderboardProxy obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		~LeaderboardProxy() {
			Dispose();
		}
		/// <summary>
		/// Sends no details: passes a null array and a count of 0 to the five-argument overload.
		/// </summary>
		public bool UploadLeaderboardScore(ulong hSteamLeaderboard, ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore) {
			return UploadLeaderboardScore(hSteamLeaderboard, eLeaderboardUploadScoreMethod, nScore, null, 0);
		}
		/// <summary>
		/// Takes the count from the array, so {10, 20} sends 2. A null array throws
		/// NullReferenceException here, before any native call.
		/// </summary>
		public bool UploadLeaderboardScore(ulong hSteamLeaderboard, ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore, int[] pScoreDetails) {
			return UploadLeaderboardScore(hSteamLeaderboard, eLeaderboardUploadScoreMethod, nScore, pScoreDetails, pScoreDetails.Length);
		}
		/// <summary>
		/// Returns a bool from native code, where ISteamUserStats.DownloadLeaderboardEntries
		/// returns a ulong; LeaderboardScoresDownloaded_t is the type that
		/// OnDownloadLeaderboardEntries receives.
		/// </summary>
		public bool DownloadLeaderboardEntries(ulong hSteamLeaderboard, ELeaderboardDataRequest eLeaderboardDataRequest, int nRangeStart, int nRangeEnd) {
			bool ret = TorviVanPINVOKE.LeaderboardProxy_DownloadLeaderboardEntries(swigCPtr, hSteamLeaderboard, (int)eLeaderboardDataRequest, nRangeStart, nRangeEnd);
			return ret;
		}
		public bool FindLeaderboard(string pchLeaderboardName) {
			bool ret = TorviVanPINVOKE.LeaderboardProxy_FindLeaderboard(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchLeaderboardName).swigCPtr);
			return ret;
		}
		public bool FindOrCreateLeaderboard(string pchLeaderboardName, ELeaderboardSortMethod eLeaderboardSortMethod, ELeaderboardDisplayType eLeaderboardDisplayType) {
			bool ret = TorviVanPINVOKE.LeaderboardProxy_FindOrCreateLeaderboard(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchLeaderboardName).swigCPtr, (int)eLeaderboardSortMethod, (int)eLeaderboardDisplayType);
			return ret;
		}
		public bool UploadLeaderboardScore(ulong hSteamLeaderboard, ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore, int[] pScoreDetails, int cScoreDetailsCount) {
			bool ret = TorviVanPINVOKE.LeaderboardProxy_UploadLeaderboardScore(swigCPtr, hSteamLeaderboard, (int)eLeaderboardUploadScoreMethod, nScore, pScoreDetails, cScoreDetailsCount);
			return ret;
		}
		/// <summary>
		/// Non-virtual entry that calls its own native function directly, whatever the runtime
		/// type.
		/// </summary>
		public void OnDownloadLeaderboardEntriesBase(LeaderboardScoresDownloaded_t pCallbac, bool ioFailure) {
			TorviVanPINVOKE.LeaderboardProxy_OnDownloadLeaderboardEntriesBase(swigCPtr, LeaderboardScoresDownloaded_t.getCPtr(pCallbac), ioFailure);
		}
		/// <summary>
		/// On an exact LeaderboardProxy the normal native entry is used. On a subclass, for
		/// instance when an override calls base.OnDownloadLeaderboardEntries, the explicit entry
		/// runs the native class's own implementation, so the call does not dispatch back into the
		/// C# override and recurse.
		/// </summary>
		public virtual void OnDownloadLeaderboardEntries(LeaderboardScoresDownloaded_t pCallback, bool ioFailure) {
			if (this.GetType() == typeof(LeaderboardProxy))
				TorviVanPINVOKE.LeaderboardProxy_OnDownloadLeaderboardEntries(swigCPtr, LeaderboardScoresDownloaded_t.getCPtr(pCallback), ioFailure);
			else
				TorviVanPINVOKE.LeaderboardProxy_OnDownloadLeaderboardEntriesSwigExplicitLeaderboardProxy(swigCPtr, LeaderboardScoresDownloaded_t.getCPtr(pCallback), ioFailure);
		}
		public void OnFindLeaderboardBase(LeaderboardFindResult_t pCallbac, bool ioFailure) {
			TorviVanPINVOKE.LeaderboardProxy_OnFindLeaderboardBase(swigCPtr, LeaderboardFindResult_t.getCPtr(pCallbac), ioFailure);
		}
		/// <summary>
		/// Routes by runtime type in the same way as OnDownloadLeaderboardEntries.
		/// </summary>
		public virtual void OnFindLeaderboard(LeaderboardFindResult_t pCallback, bool ioFailure) {
			if (this.GetType() == typeof(LeaderboardProxy))
				TorviVanPINVOKE.LeaderboardProxy_OnFindLeaderboard(swigCPtr, LeaderboardFindResult_t.getCPtr(pCallback), ioFailure);
			else
				TorviVanPINVOKE.LeaderboardProxy_OnFindLeaderboardSwigExplicitLeaderboardProxy(swigCPtr, LeaderboardFindResult_t.getCPtr(pCallback), ioFailure);
		}
		public void OnFindOrCreateLeaderboardBase(LeaderboardFindResult_t pCallbac, bool ioFailure) {
			TorviVanPINVOKE.LeaderboardProxy_OnFindOrCreateLeaderboardBase(swigCPtr, LeaderboardFindResult_t.getCPtr(pCallbac), ioFailure);
		}
		public virtual void OnFindOrCreateLeaderboard(LeaderboardFindResult_t pCallback, bool ioFailure) {
			if (this.GetType() == typeof(LeaderboardProxy))
				TorviVanPINVOKE.LeaderboardProxy_OnFindOrCreateLeaderboard(swigCPtr, LeaderboardFindResult_t.getCPtr(pCallback), ioFailure);
			else
				TorviVanPINVOKE.LeaderboardProxy_OnFindOrCreateLeaderboardSwigExplicitLeaderboardProxy(swigCPtr, LeaderboardFindResult_t.getCPtr(pCallback), ioFailure);
		}
		public void OnUploadLeaderboardScoreBase(LeaderboardScoreUploaded_t pCallbac, bool ioFailure) {
			TorviVanPINVOKE.LeaderboardProxy_OnUploadLeaderboardScoreBase(swigCPtr, LeaderboardScoreUploaded_t.getCPtr(pCallbac), ioFailure);
		}
		public virtual void OnUploadLeaderboardScore(LeaderboardScoreUploaded_t pCallback, bool ioFailure) {
			if (this.GetType() == typeof(LeaderboardProxy))
				TorviVanPINVOKE.LeaderboardProxy_OnUploadLeaderboardScore(swigCPtr, LeaderboardScoreUploaded_t.getCPtr(pCallback), ioFailure);
			else
				TorviVanPINVOKE.LeaderboardProxy_OnUploadLeaderboardScoreSwigExplicitLeaderboardProxy(swigCPtr, LeaderboardScoreUploaded_t.getCPtr(pCallback), ioFailure);
		}
		/// <summary>
		/// Example: a subclass that overrides only OnFindLeaderboard gets swigDelegate1 set and the
		/// other three left null, and native code receives that mix.
		/// </summary>
		private void SwigDirectorConnect() {
			if (SwigDerivedClassHasMethod("OnDownloadLeaderboardEntries", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateLeaderboardProxy_0(SwigDirectorOnDownloadLeaderboardEntries);
			if (SwigDerivedClassHasMethod("OnFindLeaderboard", swigMethodTypes1))
				swigDelegate1 = new SwigDelegateLeaderboardProxy_1(SwigDirectorOnFindLeaderboard);
			if (SwigDerivedClassHasMethod("OnFindOrCreateLeaderboard", swigMethodTypes2))
				swigDelegate2 = new SwigDelegateLeaderboardProxy_2(SwigDirectorOnFindOrCreateLeaderboard);
			if (SwigDerivedClassHasMethod("OnUploadLeaderboardScore", swigMethodTypes3))
				swigDelegate3 = new SwigDelegateLeaderboardProxy_3(SwigDirectorOnUploadLeaderboardScore);
			TorviVanPINVOKE.LeaderboardProxy_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
		}
		/// <summary>
		/// Finds the method on the runtime type by name and exact parameter types. For an override
		/// the declaring type is the subclass, so IsSubclassOf returns true; for a method that only
		/// LeaderboardProxy declares it returns false, because a type is not a subclass of itself.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
			System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
			bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(LeaderboardProxy));
			return hasDerivedMethod;
		}
		/// <summary>
		/// Called from native code with a raw pointer: zero becomes null, and any other pointer is
		/// wrapped with false as the second argument. The virtual call then reaches the subclass
		/// override.
		/// </summary>
		private void SwigDirectorOnDownloadLeaderboardEntries(IntPtr pCallback, bool ioFailure) {
			OnDownloadLeaderboardEntries((pCallback == IntPtr.Zero) ? null : new LeaderboardScoresDownloaded_t(pCallback, false), ioFailure);
		}
		private void SwigDirectorOnFindLeaderboard(IntPtr pCallback, bool ioFailure) {
			OnFindLeaderboard((pCallback == IntPtr.Zero) ? null : new LeaderboardFindResult_t(pCallback, false), ioFailure);
		}
		private void SwigDirectorOnFindOrCreateLeaderboard(IntPtr pCallback, bool ioFailure) {
			OnFindOrCreateLeaderboard((pCallback == IntPtr.Zero) ? null : new LeaderboardFindResult_t(pCallback, false), ioFailure);
		}
		private void SwigDirectorOnUploadLeaderboardScore(IntPtr pCallback, bool ioFailure) {
			OnUploadLeaderboardScore((pCallback == IntPtr.Zero) ? null : new LeaderboardScoreUploaded_t(pCallback, false), ioFailure);
		}
		/// <summary>
		/// Signatures that native code calls back through: a raw result pointer, plus the bool that
		/// reaches the On* methods as ioFailure.
		/// </summary>
		public delegate void SwigDelegateLeaderboardProxy_0(IntPtr pCallback, bool ioFailure);
		public delegate void SwigDelegateLeaderboardProxy_1(IntPtr pCallback, bool ioFailure);
		public delegate void SwigDelegateLeaderboardProxy_2(IntPtr pCallback, bool ioFailure);
		public delegate void SwigDelegateLeaderboardProxy_3(IntPtr pCallback, bool ioFailure);
	}
}
