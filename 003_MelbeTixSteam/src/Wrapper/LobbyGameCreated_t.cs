/*
 * Wraps a native record with a lobby id, a game server id, a 32-bit m_unIP value and a 16-bit
 * m_usPort value, all kept in native memory behind swigCPtr.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class LobbyGameCreated_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LobbyGameCreated_t() : this(TorviVanPINVOKE.new_LobbyGameCreated_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.LobbyGameCreated_t_k_iCallback_get();

  internal static HandleRef getCPtr(LobbyGameCreated_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LobbyGameCreated_t() {
    Dispose();
  }

  public ulong m_ulSteamIDLobby {
    set {
      TorviVanPINVOKE.LobbyGameCreated_t_m_ulSteamIDLobby_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyGameCreated_t_m_ulSteamIDLobby_get(swigCPtr);
      return ret;
    } 
  }

  public ulong m_ulSteamIDGameServer {
    set {
      TorviVanPINVOKE.LobbyGameCreated_t_m_ulSteamIDGameServer_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyGameCreated_t_m_ulSteamIDGameServer_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed through as a plain uint. The wrapper does no byte-order conversion or formatting of the
  /// value.
  /// </summary>
  public uint m_unIP {
    set {
      TorviVanPINVOKE.LobbyGameCreated_t_m_unIP_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.LobbyGameCreated_t_m_unIP_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The ushort type limits this to 0 through 65535, so a larger number can only be assigned
  /// through an explicit cast, which truncates it.
  /// </summary>
  public ushort m_usPort {
    set {
      TorviVanPINVOKE.LobbyGameCreated_t_m_usPort_set(swigCPtr, value);
    } 
    get {
      ushort ret = TorviVanPINVOKE.LobbyGameCreated_t_m_usPort_get(swigCPtr);
      return ret;
    } 
  }

}

}
