/*
 * Wraps a native struct holding one result code; reads and writes go straight to native memory
 * through the generated import class.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class SteamServerConnectFailure_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SteamServerConnectFailure_t() : this(TorviVanPINVOKE.new_SteamServerConnectFailure_t(), true) {
  }

  /// <summary>
  /// Read once from the native library during type initialization, so the first use of this type
  /// needs that library loaded.
  /// </summary>
  public static readonly int k_iCallback = TorviVanPINVOKE.SteamServerConnectFailure_t_k_iCallback_get();
  internal static HandleRef getCPtr(SteamServerConnectFailure_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SteamServerConnectFailure_t() {
    Dispose();
  }

  public EResult m_eResult {
    set {
      TorviVanPINVOKE.SteamServerConnectFailure_t_m_eResult_set(swigCPtr, (int)value);
    } 
    get {
      EResult ret = (EResult)TorviVanPINVOKE.SteamServerConnectFailure_t_m_eResult_get(swigCPtr);
      return ret;
    } 
  }

}

}
