/*
 * Wraps a native lobby kick record with a lobby id, an admin id and a one-byte disconnect flag.
 * All three are read and written through native accessors.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class LobbyKicked_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LobbyKicked_t() : this(TorviVanPINVOKE.new_LobbyKicked_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.LobbyKicked_t_k_iCallback_get();

  internal static HandleRef getCPtr(LobbyKicked_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LobbyKicked_t() {
    Dispose();
  }

  public ulong m_ulSteamIDLobby {
    set {
      TorviVanPINVOKE.LobbyKicked_t_m_ulSteamIDLobby_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyKicked_t_m_ulSteamIDLobby_get(swigCPtr);
      return ret;
    } 
  }

  public ulong m_ulSteamIDAdmin {
    set {
      TorviVanPINVOKE.LobbyKicked_t_m_ulSteamIDAdmin_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyKicked_t_m_ulSteamIDAdmin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Exposed as byte rather than bool, so the raw native byte is returned and the wrapper does no
  /// conversion to true or false. LobbyEnter_t's m_bLocked, by contrast, is already a bool.
  /// </summary>
  public byte m_bKickedDueToDisconnect {
    set {
      TorviVanPINVOKE.LobbyKicked_t_m_bKickedDueToDisconnect_set(swigCPtr, value);
    } 
    get {
      byte ret = TorviVanPINVOKE.LobbyKicked_t_m_bKickedDueToDisconnect_get(swigCPtr);
      return ret;
    } 
  }

}

}
