/*
 * Wraps a native lobby invite record carrying a user id and a lobby id, both reached through
 * TorviVanPINVOKE accessors on every use.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class LobbyInvite_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Creates a new native record rather than wrapping an existing one, so its fields start with
  /// whatever values native code gives them.
  /// </summary>
  public LobbyInvite_t() : this(TorviVanPINVOKE.new_LobbyInvite_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.LobbyInvite_t_k_iCallback_get();

  internal static HandleRef getCPtr(LobbyInvite_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LobbyInvite_t() {
    Dispose();
  }

  public ulong m_ulSteamIDUser {
    set {
      TorviVanPINVOKE.LobbyInvite_t_m_ulSteamIDUser_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyInvite_t_m_ulSteamIDUser_get(swigCPtr);
      return ret;
    } 
  }

  public ulong m_ulSteamIDLobby {
    set {
      TorviVanPINVOKE.LobbyInvite_t_m_ulSteamIDLobby_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyInvite_t_m_ulSteamIDLobby_get(swigCPtr);
      return ret;
    } 
  }

}

}
