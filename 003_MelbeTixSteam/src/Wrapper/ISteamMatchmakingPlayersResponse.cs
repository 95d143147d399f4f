/*
 * Wraps a native players-response handle whose three methods forward to TorviVanPINVOKE;
 * ISteamMatchmakingServers.PlayerDetails takes it through getCPtr, so a null instance is sent as a
 * zero pointer.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class ISteamMatchmakingPlayersResponse : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(ISteamMatchmakingPlayersResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISteamMatchmakingPlayersResponse() {
    Dispose();
  }

  /// <summary>
  /// pchName goes through a new SWIGStringMarshal, while nScore and flTimePlayed pass unchanged;
  /// none of the three methods checks for a pending exception.
  /// </summary>
  public virtual void AddPlayerToList(string pchName, int nScore, float flTimePlayed) {
    TorviVanPINVOKE.ISteamMatchmakingPlayersResponse_AddPlayerToList(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, nScore, flTimePlayed);
  }

  public virtual void PlayersFailedToRespond() {
    TorviVanPINVOKE.ISteamMatchmakingPlayersResponse_PlayersFailedToRespond(swigCPtr);
  }

  public virtual void PlayersRefreshComplete() {
    TorviVanPINVOKE.ISteamMatchmakingPlayersResponse_PlayersRefreshComplete(swigCPtr);
  }
}

}
