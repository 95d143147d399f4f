using System;

namespace MelbeTix.Steam.Wrapper {


public partial class GameLobbyJoinRequested_t : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GameLobbyJoinRequested_t() : this(TorviVanPINVOKE.new_GameLobbyJoinRequested_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.GameLobbyJoinRequested_t_k_iCallback_get();

  internal static System.Runtime.InteropServices.HandleRef getCPtr(GameLobbyJoinRequested_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GameLobbyJoinRequested_t() {
    Dispose();
  }

  public CSteamID m_steamIDLobby {
    set {
      // CSteamID.getCPtr turns a null value into a zero pointer, so assigning null passes
      // IntPtr.Zero to the native setter.
      TorviVanPINVOKE.GameLobbyJoinRequested_t_m_steamIDLobby_set(swigCPtr, CSteamID.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TorviVanPINVOKE.GameLobbyJoinRequested_t_m_steamIDLobby_get(swigCPtr);
      // Returns a new CSteamID wrapper on every read, built with false as its second constructor
      // argument, or null when the native getter yields a zero pointer.
      return (cPtr == IntPtr.Zero) ? null : new CSteamID(cPtr, false);
    } 
  }

  public CSteamID m_steamIDFriend {
    set {
      TorviVanPINVOKE.GameLobbyJoinRequested_t_m_steamIDFriend_set(swigCPtr, CSteamID.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TorviVanPINVOKE.GameLobbyJoinRequested_t_m_steamIDFriend_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new CSteamID(cPtr, false);
    } 
  }

}

}
