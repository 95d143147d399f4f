/*
 * Exposes a native lobby creation record, which pairs a result code with a lobby id, through
 * native accessors.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class LobbyCreated_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LobbyCreated_t() : this(TorviVanPINVOKE.new_LobbyCreated_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.LobbyCreated_t_k_iCallback_get();

  internal static HandleRef getCPtr(LobbyCreated_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LobbyCreated_t() {
    Dispose();
  }

  /// <summary>
  /// Converted with plain casts to and from int. C# does not check enum casts, so a native value
  /// with no matching EResult member still comes back as that number.
  /// </summary>
  public EResult m_eResult {
    set {
      TorviVanPINVOKE.LobbyCreated_t_m_eResult_set(swigCPtr, (int)value);
    } 
    get {
      EResult ret = (EResult)TorviVanPINVOKE.LobbyCreated_t_m_eResult_get(swigCPtr);
      return ret;
    } 
  }

  public ulong m_ulSteamIDLobby {
    set {
      TorviVanPINVOKE.LobbyCreated_t_m_ulSteamIDLobby_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyCreated_t_m_ulSteamIDLobby_get(swigCPtr);
      return ret;
    } 
  }

}

}
