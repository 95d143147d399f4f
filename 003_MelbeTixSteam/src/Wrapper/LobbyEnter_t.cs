/*
 * Presents a native lobby entry record with a lobby id, permission bits, a lock flag and a
 * response code. Each field is accessed through a native getter or setter on swigCPtr.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class LobbyEnter_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LobbyEnter_t() : this(TorviVanPINVOKE.new_LobbyEnter_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.LobbyEnter_t_k_iCallback_get();

  internal static HandleRef getCPtr(LobbyEnter_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LobbyEnter_t() {
    Dispose();
  }

  public ulong m_ulSteamIDLobby {
    set {
      TorviVanPINVOKE.LobbyEnter_t_m_ulSteamIDLobby_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyEnter_t_m_ulSteamIDLobby_get(swigCPtr);
      return ret;
    } 
  }

  public uint m_rgfChatPermissions {
    set {
      TorviVanPINVOKE.LobbyEnter_t_m_rgfChatPermissions_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.LobbyEnter_t_m_rgfChatPermissions_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Marshalled as bool, unlike the byte-typed flags in the other wrappers here, such as
  /// m_bKickedDueToDisconnect.
  /// </summary>
  public bool m_bLocked {
    set {
      TorviVanPINVOKE.LobbyEnter_t_m_bLocked_set(swigCPtr, value);
    } 
    get {
      bool ret = TorviVanPINVOKE.LobbyEnter_t_m_bLocked_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Kept as a raw uint rather than an enum, so callers receive the native number and have to
  /// interpret it themselves.
  /// </summary>
  public uint m_EChatRoomEnterResponse {
    set {
      TorviVanPINVOKE.LobbyEnter_t_m_EChatRoomEnterResponse_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.LobbyEnter_t_m_EChatRoomEnterResponse_get(swigCPtr);
      return ret;
    } 
  }

}

}
