/*
 * Managed view of a native stats-received event record holding a game ID, a result code and a user
 * ID. Every property reads or writes the native field through the handle, so no value is cached on
 * the managed side.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {

public partial class UserStatsReceived_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UserStatsReceived_t() : this(TorviVanPINVOKE.new_UserStatsReceived_t(), true) {
  }

  /// <summary>
  /// Read from native code once, when the type is initialised, and shared by all instances.
  /// </summary>
  public static readonly int k_iCallback = TorviVanPINVOKE.UserStatsReceived_t_k_iCallback_get();
  internal static HandleRef getCPtr(UserStatsReceived_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserStatsReceived_t() {
    Dispose();
  }

  public ulong m_nGameID { 
    get {
      ulong ret = TorviVanPINVOKE.UserStatsReceived_t_m_nGameID_get(swigCPtr);
      return ret;
    } 
    set {
      TorviVanPINVOKE.UserStatsReceived_t_m_nGameID_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// Stored natively as an int and cast to and from EResult on each access.
  /// </summary>
  public EResult m_eResult { 
    get {
      EResult ret = (EResult)TorviVanPINVOKE.UserStatsReceived_t_m_eResult_get(swigCPtr);
      return ret;
    } 
    set {
      TorviVanPINVOKE.UserStatsReceived_t_m_eResult_set(swigCPtr, (int)value);
    } 
  }

  /// <summary>
  /// Each read returns a new wrapper around the user ID, or null for a zero pointer.
  /// </summary>
  public CSteamID m_steamIDUser { 
    get {
      IntPtr cPtr = TorviVanPINVOKE.UserStatsReceived_t_m_steamIDUser_get(swigCPtr);
      CSteamID ret = (cPtr == IntPtr.Zero) ? null : new CSteamID(cPtr, false);
      return ret;
    } 
    set {
      TorviVanPINVOKE.UserStatsReceived_t_m_steamIDUser_set(swigCPtr, CSteamID.getCPtr(value));
    } 
  }

}

}
