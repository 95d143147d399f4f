/*
 * Managed view of a native stats-unloaded event record that carries only a user ID, accessed
 * through the native handle.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {

public partial class UserStatsUnloaded_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UserStatsUnloaded_t() : this(TorviVanPINVOKE.new_UserStatsUnloaded_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.UserStatsUnloaded_t_k_iCallback_get();
  internal static HandleRef getCPtr(UserStatsUnloaded_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserStatsUnloaded_t() {
    Dispose();
  }

  /// <summary>
  /// Each read builds a fresh CSteamID wrapper, or returns null when the native pointer is zero.
  /// The setter passes the value's handle to native code.
  /// </summary>
  public CSteamID m_steamIDUser { 
    get {
      IntPtr cPtr = TorviVanPINVOKE.UserStatsUnloaded_t_m_steamIDUser_get(swigCPtr);
      CSteamID ret = (cPtr == IntPtr.Zero) ? null : new CSteamID(cPtr, false);
      return ret;
    } 
    set {
      TorviVanPINVOKE.UserStatsUnloaded_t_m_steamIDUser_set(swigCPtr, CSteamID.getCPtr(value));
    } 
  }

}

}
