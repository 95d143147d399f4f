/*
 * Provides property access to a native lobby chat update record that holds a lobby id, two user
 * ids and a 32-bit state value. All of these live in native memory reached through swigCPtr.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class LobbyChatUpdate_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LobbyChatUpdate_t() : this(TorviVanPINVOKE.new_LobbyChatUpdate_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.LobbyChatUpdate_t_k_iCallback_get();

  /// <summary>
  /// Static rather than an instance method so that it can accept null: getCPtr(null) returns a
  /// HandleRef with a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(LobbyChatUpdate_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LobbyChatUpdate_t() {
    Dispose();
  }

  public ulong m_ulSteamIDLobby {
    set {
      TorviVanPINVOKE.LobbyChatUpdate_t_m_ulSteamIDLobby_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyChatUpdate_t_m_ulSteamIDLobby_get(swigCPtr);
      return ret;
    } 
  }

  public ulong m_ulSteamIDUserChanged {
    set {
      TorviVanPINVOKE.LobbyChatUpdate_t_m_ulSteamIDUserChanged_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyChatUpdate_t_m_ulSteamIDUserChanged_get(swigCPtr);
      return ret;
    } 
  }

  public ulong m_ulSteamIDMakingChange {
    set {
      TorviVanPINVOKE.LobbyChatUpdate_t_m_ulSteamIDMakingChange_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyChatUpdate_t_m_ulSteamIDMakingChange_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returned as the full uint the native side reports. The wrapper does not split it into
  /// individual flags or check which bits are set.
  /// </summary>
  public uint m_rgfChatMemberStateChange {
    set {
      TorviVanPINVOKE.LobbyChatUpdate_t_m_rgfChatMemberStateChange_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.LobbyChatUpdate_t_m_rgfChatMemberStateChange_get(swigCPtr);
      return ret;
    } 
  }

}

}
