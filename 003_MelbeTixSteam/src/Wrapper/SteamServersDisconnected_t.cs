/*
 * Wraps a native struct holding one result code, exposed as an EResult that is cast to and from
 * int at each native call.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class SteamServersDisconnected_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SteamServersDisconnected_t() : this(TorviVanPINVOKE.new_SteamServersDisconnected_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.SteamServersDisconnected_t_k_iCallback_get();
  /// <summary>
  /// A null wrapper maps to a HandleRef around IntPtr.Zero, so native calls receive a null pointer
  /// rather than failing here.
  /// </summary>
  internal static HandleRef getCPtr(SteamServersDisconnected_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SteamServersDisconnected_t() {
    Dispose();
  }

  public EResult m_eResult {
    set {
      TorviVanPINVOKE.SteamServersDisconnected_t_m_eResult_set(swigCPtr, (int)value);
    } 
    get {
      EResult ret = (EResult)TorviVanPINVOKE.SteamServersDisconnected_t_m_eResult_get(swigCPtr);
      return ret;
    } 
  }

}

}
