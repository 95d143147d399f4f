/*
 * Managed view of a native stats-stored event record with a game ID and a result code, each read
 * and written through the native handle on every access.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {

public partial class UserStatsStored_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UserStatsStored_t() : this(TorviVanPINVOKE.new_UserStatsStored_t(), true) {
  }

  /// <summary>
  /// Fetched from native code once, at type initialisation.
  /// </summary>
  public static readonly int k_iCallback = TorviVanPINVOKE.UserStatsStored_t_k_iCallback_get();
  internal static HandleRef getCPtr(UserStatsStored_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserStatsStored_t() {
    Dispose();
  }

  public ulong m_nGameID { 
    get {
      ulong ret = TorviVanPINVOKE.UserStatsStored_t_m_nGameID_get(swigCPtr);
      return ret;
    } 
    set {
      TorviVanPINVOKE.UserStatsStored_t_m_nGameID_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// The result crosses the native boundary as an int and is cast to EResult when read.
  /// </summary>
  public EResult m_eResult { 
    get {
      EResult ret = (EResult)TorviVanPINVOKE.UserStatsStored_t_m_eResult_get(swigCPtr);
      return ret;
    } 
    set {
      TorviVanPINVOKE.UserStatsStored_t_m_eResult_set(swigCPtr, (int)value);
    } 
  }

}

}
