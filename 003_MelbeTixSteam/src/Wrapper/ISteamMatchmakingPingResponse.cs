/*
 * Wraps a native ping-response handle and forwards its two methods to TorviVanPINVOKE with that
 * handle; ISteamMatchmakingServers.PingServer receives it through getCPtr, which turns a null
 * instance into a zero pointer.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class ISteamMatchmakingPingResponse : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(ISteamMatchmakingPingResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISteamMatchmakingPingResponse() {
    Dispose();
  }

  /// <summary>
  /// Only this method, which passes a server pointer wrapper, checks for a pending exception
  /// afterwards.
  /// </summary>
  public virtual void ServerResponded(SWIGTYPE_p_gameserveritem_t server) {
    TorviVanPINVOKE.ISteamMatchmakingPingResponse_ServerResponded(swigCPtr, SWIGTYPE_p_gameserveritem_t.getCPtr(server));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ServerFailedToRespond() {
    TorviVanPINVOKE.ISteamMatchmakingPingResponse_ServerFailedToRespond(swigCPtr);
  }
}

}
