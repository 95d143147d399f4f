/*
 * Wraps a native lobby data update record containing two 64-bit ids, which are read and written
 * only through TorviVanPINVOKE calls on swigCPtr.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class LobbyDataUpdate_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Allocates a new native record and passes true as the second constructor argument, because this
  /// wrapper created the record itself.
  /// </summary>
  public LobbyDataUpdate_t() : this(TorviVanPINVOKE.new_LobbyDataUpdate_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.LobbyDataUpdate_t_k_iCallback_get();

  internal static HandleRef getCPtr(LobbyDataUpdate_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LobbyDataUpdate_t() {
    Dispose();
  }

  public ulong m_ulSteamIDLobby {
    set {
      TorviVanPINVOKE.LobbyDataUpdate_t_m_ulSteamIDLobby_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyDataUpdate_t_m_ulSteamIDLobby_get(swigCPtr);
      return ret;
    } 
  }

  public ulong m_ulSteamIDMember {
    set {
      TorviVanPINVOKE.LobbyDataUpdate_t_m_ulSteamIDMember_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyDataUpdate_t_m_ulSteamIDMember_get(swigCPtr);
      return ret;
    } 
  }

}

}
