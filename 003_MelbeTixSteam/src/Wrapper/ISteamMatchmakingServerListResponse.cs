/*
 * Wraps a native server-list response handle that the ISteamMatchmakingServers Request*List
 * methods take through getCPtr, turning null into a zero pointer. Its methods forward the same
 * SWIGTYPE_p_void request handle type and int server index that ISteamMatchmakingServers uses, as
 * in GetServerDetails(hRequest, iServer).
 */
namespace MelbeTix.Steam.Wrapper {
public partial class ISteamMatchmakingServerListResponse : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ISteamMatchmakingServerListResponse obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISteamMatchmakingServerListResponse() {
    Dispose();
  }

  public virtual void ServerResponded(SWIGTYPE_p_void hRequest, int iServer) {
    TorviVanPINVOKE.ISteamMatchmakingServerListResponse_ServerResponded(swigCPtr, SWIGTYPE_p_void.getCPtr(hRequest), iServer);
  }

  public virtual void ServerFailedToRespond(SWIGTYPE_p_void hRequest, int iServer) {
    TorviVanPINVOKE.ISteamMatchmakingServerListResponse_ServerFailedToRespond(swigCPtr, SWIGTYPE_p_void.getCPtr(hRequest), iServer);
  }

  /// <summary>
  /// Only this method checks for a pending exception, after passing the response pointer wrapper
  /// along.
  /// </summary>
  public virtual void RefreshComplete(SWIGTYPE_p_void hRequest, SWIGTYPE_p_EMatchMakingServerResponse response) {
    TorviVanPINVOKE.ISteamMatchmakingServerListResponse_RefreshComplete(swigCPtr, SWIGTYPE_p_void.getCPtr(hRequest), SWIGTYPE_p_EMatchMakingServerResponse.getCPtr(response));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
