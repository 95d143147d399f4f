using System;

namespace MelbeTix.Steam.Wrapper {


public partial class FriendGameInfo_t : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public FriendGameInfo_t() : this(TorviVanPINVOKE.new_FriendGameInfo_t(), true) {
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(FriendGameInfo_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~FriendGameInfo_t() {
    Dispose();
  }

  public CGameID m_gameID {
    set {
      TorviVanPINVOKE.FriendGameInfo_t_m_gameID_set(swigCPtr, CGameID.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TorviVanPINVOKE.FriendGameInfo_t_m_gameID_get(swigCPtr);
      // A zero pointer maps to null; otherwise each read builds a new CGameID with false as its
      // second argument, so two reads give distinct objects that are not reference-equal.
      return (cPtr == IntPtr.Zero) ? null : new CGameID(cPtr, false);
    } 
  }

  public uint m_unGameIP {
    set {
      TorviVanPINVOKE.FriendGameInfo_t_m_unGameIP_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.FriendGameInfo_t_m_unGameIP_get(swigCPtr);
    } 
  }

  public ushort m_usGamePort {
    set {
      TorviVanPINVOKE.FriendGameInfo_t_m_usGamePort_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.FriendGameInfo_t_m_usGamePort_get(swigCPtr);
    } 
  }

  public ushort m_usQueryPort {
    set {
      TorviVanPINVOKE.FriendGameInfo_t_m_usQueryPort_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.FriendGameInfo_t_m_usQueryPort_get(swigCPtr);
    } 
  }

  public CSteamID m_steamIDLobby {
    set {
      TorviVanPINVOKE.FriendGameInfo_t_m_steamIDLobby_set(swigCPtr, CSteamID.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TorviVanPINVOKE.FriendGameInfo_t_m_steamIDLobby_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new CSteamID(cPtr, false);
    } 
  }

}

}
