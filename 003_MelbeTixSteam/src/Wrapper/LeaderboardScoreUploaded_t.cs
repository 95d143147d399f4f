/*
 * Mirrors a native leaderboard score-upload record in managed code without copying its fields. The
 * object keeps only a HandleRef, and each getter and setter calls a matching TorviVanPINVOKE
 * accessor, so every access reads or writes native memory. The public constructor allocates a new
 * native record and passes true as the ownership flag. The finalizer falls back to Dispose, and
 * getCPtr passes this record's pointer to other native calls.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class LeaderboardScoreUploaded_t : IDisposable {
  /// <summary>
  /// Pointer to the native record. Every property passes it to native code, so it has to stay valid
  /// for as long as the object is used.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LeaderboardScoreUploaded_t() : this(TorviVanPINVOKE.new_LeaderboardScoreUploaded_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.LeaderboardScoreUploaded_t_k_iCallback_get();

  /// <summary>
  /// A null wrapper becomes HandleRef(null, IntPtr.Zero), so native code gets a zero pointer and no
  /// NullReferenceException is thrown here.
  /// </summary>
  internal static HandleRef getCPtr(LeaderboardScoreUploaded_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LeaderboardScoreUploaded_t() {
    Dispose();
  }

  public byte m_bSuccess {
    set {
      TorviVanPINVOKE.LeaderboardScoreUploaded_t_m_bSuccess_set(swigCPtr, value);
    } 
    get {
      byte ret = TorviVanPINVOKE.LeaderboardScoreUploaded_t_m_bSuccess_get(swigCPtr);
      return ret;
    } 
  }

  public ulong m_hSteamLeaderboard {
    set {
      TorviVanPINVOKE.LeaderboardScoreUploaded_t_m_hSteamLeaderboard_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LeaderboardScoreUploaded_t_m_hSteamLeaderboard_get(swigCPtr);
      return ret;
    } 
  }

  public int m_nScore {
    set {
      TorviVanPINVOKE.LeaderboardScoreUploaded_t_m_nScore_set(swigCPtr, value);
    } 
    get {
      int ret = TorviVanPINVOKE.LeaderboardScoreUploaded_t_m_nScore_get(swigCPtr);
      return ret;
    } 
  }

  public byte m_bScoreChanged {
    set {
      TorviVanPINVOKE.LeaderboardScoreUploaded_t_m_bScoreChanged_set(swigCPtr, value);
    } 
    get {
      byte ret = TorviVanPINVOKE.LeaderboardScoreUploaded_t_m_bScoreChanged_get(swigCPtr);
      return ret;
    } 
  }

  public int m_nGlobalRankNew {
    set {
      TorviVanPINVOKE.LeaderboardScoreUploaded_t_m_nGlobalRankNew_set(swigCPtr, value);
    } 
    get {
      int ret = TorviVanPINVOKE.LeaderboardScoreUploaded_t_m_nGlobalRankNew_get(swigCPtr);
      return ret;
    } 
  }

  public int m_nGlobalRankPrevious {
    set {
      TorviVanPINVOKE.LeaderboardScoreUploaded_t_m_nGlobalRankPrevious_set(swigCPtr, value);
    } 
    get {
      int ret = TorviVanPINVOKE.LeaderboardScoreUploaded_t_m_nGlobalRankPrevious_get(swigCPtr);
      return ret;
    } 
  }

}

}
