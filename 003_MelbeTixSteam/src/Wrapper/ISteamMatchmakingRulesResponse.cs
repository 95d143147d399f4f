/*
 * Wraps a native rules-response handle whose three methods forward to TorviVanPINVOKE;
 * ISteamMatchmakingServers.ServerRules takes it through getCPtr, so a null instance is sent as a
 * zero pointer.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class ISteamMatchmakingRulesResponse : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(ISteamMatchmakingRulesResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISteamMatchmakingRulesResponse() {
    Dispose();
  }

  /// <summary>
  /// Rule and value each get their own SWIGStringMarshal for the call; none of the three methods
  /// checks for a pending exception.
  /// </summary>
  public virtual void RulesResponded(string pchRule, string pchValue) {
    TorviVanPINVOKE.ISteamMatchmakingRulesResponse_RulesResponded(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchRule).swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchValue).swigCPtr);
  }

  public virtual void RulesFailedToRespond() {
    TorviVanPINVOKE.ISteamMatchmakingRulesResponse_RulesFailedToRespond(swigCPtr);
  }

  public virtual void RulesRefreshComplete() {
    TorviVanPINVOKE.ISteamMatchmakingRulesResponse_RulesRefreshComplete(swigCPtr);
  }
}

}
