/*
 * Gives managed access to a native record for downloaded leaderboard scores. It holds a HandleRef,
 * forwards each property to native getters and setters, and caches nothing in managed fields.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class LeaderboardScoresDownloaded_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LeaderboardScoresDownloaded_t() : this(TorviVanPINVOKE.new_LeaderboardScoresDownloaded_t(), true) {
  }

  /// <summary>
  /// Fetched from native code once, when the class's static fields are initialized, and fixed from
  /// then on.
  /// </summary>
  public static readonly int k_iCallback = TorviVanPINVOKE.LeaderboardScoresDownloaded_t_k_iCallback_get();

  internal static HandleRef getCPtr(LeaderboardScoresDownloaded_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LeaderboardScoresDownloaded_t() {
    Dispose();
  }

  public ulong m_hSteamLeaderboard {
    set {
      TorviVanPINVOKE.LeaderboardScoresDownloaded_t_m_hSteamLeaderboard_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LeaderboardScoresDownloaded_t_m_hSteamLeaderboard_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A separate 64-bit handle from m_hSteamLeaderboard. The wrapper only stores and returns it, and
  /// does not open or check it.
  /// </summary>
  public ulong m_hSteamLeaderboardEntries {
    set {
      TorviVanPINVOKE.LeaderboardScoresDownloaded_t_m_hSteamLeaderboardEntries_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LeaderboardScoresDownloaded_t_m_hSteamLeaderboardEntries_get(swigCPtr);
      return ret;
    } 
  }

  public int m_cEntryCount {
    set {
      TorviVanPINVOKE.LeaderboardScoresDownloaded_t_m_cEntryCount_set(swigCPtr, value);
    } 
    get {
      int ret = TorviVanPINVOKE.LeaderboardScoresDownloaded_t_m_cEntryCount_get(swigCPtr);
      return ret;
    } 
  }

}

}
