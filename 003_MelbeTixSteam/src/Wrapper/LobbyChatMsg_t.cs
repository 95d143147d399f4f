/*
 * Wraps a native lobby chat message record by pointer. Every getter and setter goes straight
 * through TorviVanPINVOKE with this object's handle, and nothing is held in managed fields.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class LobbyChatMsg_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LobbyChatMsg_t() : this(TorviVanPINVOKE.new_LobbyChatMsg_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.LobbyChatMsg_t_k_iCallback_get();

  internal static HandleRef getCPtr(LobbyChatMsg_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If Dispose is never called explicitly, cleanup still reaches Dispose here when the garbage
  /// collector finalizes the object.
  /// </summary>
  ~LobbyChatMsg_t() {
    Dispose();
  }

  public ulong m_ulSteamIDLobby {
    set {
      TorviVanPINVOKE.LobbyChatMsg_t_m_ulSteamIDLobby_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyChatMsg_t_m_ulSteamIDLobby_get(swigCPtr);
      return ret;
    } 
  }

  public ulong m_ulSteamIDUser {
    set {
      TorviVanPINVOKE.LobbyChatMsg_t_m_ulSteamIDUser_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.LobbyChatMsg_t_m_ulSteamIDUser_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Held as a raw byte, so any value from 0 to 255 is accepted on set and passed to native code
  /// unchanged.
  /// </summary>
  public byte m_eChatEntryType {
    set {
      TorviVanPINVOKE.LobbyChatMsg_t_m_eChatEntryType_set(swigCPtr, value);
    } 
    get {
      byte ret = TorviVanPINVOKE.LobbyChatMsg_t_m_eChatEntryType_get(swigCPtr);
      return ret;
    } 
  }

  public uint m_iChatID {
    set {
      TorviVanPINVOKE.LobbyChatMsg_t_m_iChatID_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.LobbyChatMsg_t_m_iChatID_get(swigCPtr);
      return ret;
    } 
  }

}

}
