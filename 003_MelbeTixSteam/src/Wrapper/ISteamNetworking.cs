/*
 * Wraps a native networking handle and forwards each call to TorviVanPINVOKE with it. Peer-to-peer
 * calls address a remote CSteamID, while socket calls work on uint handles; CreateListenSocket,
 * CreateP2PConnectionSocket and CreateConnectionSocket return that type, and the destroy, send,
 * retrieve and info methods take it. Buffers and size or socket outputs are passed as
 * SWIGTYPE_p_void and SWIGTYPE_p_unsigned_int pointer wrappers, so the data-moving methods return
 * only a bool. Only SendP2PPacket, AcceptP2PSessionWithUser, CloseP2PSessionWithUser,
 * GetP2PSessionState and CreateP2PConnectionSocket check for a pending exception after the call;
 * ReadP2PPacket and GetSocketInfo pass a CSteamID without that check.
 */
namespace MelbeTix.Steam.Wrapper {
public partial class ISteamNetworking : global::System.IDisposable {
  /// <summary>
  /// Native handle passed first to every forwarded call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Maps a null instance to a HandleRef over IntPtr.Zero instead of throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ISteamNetworking obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose during finalization, which also covers instances never disposed explicitly.
  /// </summary>
  ~ISteamNetworking() {
    Dispose();
  }

  /// <summary>
  /// eP2PSendType is cast to int for the native call, and cubData is the only length passed with
  /// the pubData pointer wrapper.
  /// </summary>
  public virtual bool SendP2PPacket(CSteamID steamIDRemote, SWIGTYPE_p_void pubData, uint cubData, EP2PSend eP2PSendType) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_SendP2PPacket(swigCPtr, CSteamID.getCPtr(steamIDRemote), SWIGTYPE_p_void.getCPtr(pubData), cubData, (int)eP2PSendType);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pcubMsgSize is handed over as a pointer wrapper, and the managed return is just the bool.
  /// </summary>
  public virtual bool IsP2PPacketAvailable(SWIGTYPE_p_unsigned_int pcubMsgSize) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_IsP2PPacketAvailable(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(pcubMsgSize));
    return ret;
  }

  /// <summary>
  /// psteamIDRemote is passed through CSteamID.getCPtr like the other pointer arguments, and no
  /// pending-exception check follows.
  /// </summary>
  public virtual bool ReadP2PPacket(SWIGTYPE_p_void pubDest, uint cubDest, SWIGTYPE_p_unsigned_int pcubMsgSize, CSteamID psteamIDRemote) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_ReadP2PPacket(swigCPtr, SWIGTYPE_p_void.getCPtr(pubDest), cubDest, SWIGTYPE_p_unsigned_int.getCPtr(pcubMsgSize), CSteamID.getCPtr(psteamIDRemote));
    return ret;
  }

  /// <summary>
  /// Returns the native bool after the pending-exception check, as CloseP2PSessionWithUser does.
  /// </summary>
  public virtual bool AcceptP2PSessionWithUser(CSteamID steamIDRemote) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_AcceptP2PSessionWithUser(swigCPtr, CSteamID.getCPtr(steamIDRemote));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool CloseP2PSessionWithUser(CSteamID steamIDRemote) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_CloseP2PSessionWithUser(swigCPtr, CSteamID.getCPtr(steamIDRemote));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pConnectionState is passed as a handle through P2PSessionState_t.getCPtr, and the return is
  /// only the bool.
  /// </summary>
  public virtual bool GetP2PSessionState(CSteamID steamIDRemote, P2PSessionState_t pConnectionState) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_GetP2PSessionState(swigCPtr, CSteamID.getCPtr(steamIDRemote), P2PSessionState_t.getCPtr(pConnectionState));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a uint socket handle of the type the destroy, send, retrieve and info methods take;
  /// nVirtualP2PPort, nIP and nPort pass unchanged.
  /// </summary>
  public virtual uint CreateListenSocket(int nVirtualP2PPort, uint nIP, ushort nPort, bool bAllowUseOfPacketRelay) {
    uint ret = TorviVanPINVOKE.ISteamNetworking_CreateListenSocket(swigCPtr, nVirtualP2PPort, nIP, nPort, bAllowUseOfPacketRelay);
    return ret;
  }

  /// <summary>
  /// The only socket-creating call that takes a CSteamID, and the only one followed by a
  /// pending-exception check.
  /// </summary>
  public virtual uint CreateP2PConnectionSocket(CSteamID steamIDTarget, int nVirtualPort, int nTimeoutSec, bool bAllowUseOfPacketRelay) {
    uint ret = TorviVanPINVOKE.ISteamNetworking_CreateP2PConnectionSocket(swigCPtr, CSteamID.getCPtr(steamIDTarget), nVirtualPort, nTimeoutSec, bAllowUseOfPacketRelay);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a uint handle like the other create calls, targeting a plain IP and port instead of a
  /// CSteamID.
  /// </summary>
  public virtual uint CreateConnectionSocket(uint nIP, ushort nPort, int nTimeoutSec) {
    uint ret = TorviVanPINVOKE.ISteamNetworking_CreateConnectionSocket(swigCPtr, nIP, nPort, nTimeoutSec);
    return ret;
  }

  /// <summary>
  /// bNotifyRemoteEnd passes through unchanged; DestroyListenSocket below has the same shape for
  /// listen handles.
  /// </summary>
  public virtual bool DestroySocket(uint hSocket, bool bNotifyRemoteEnd) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_DestroySocket(swigCPtr, hSocket, bNotifyRemoteEnd);
    return ret;
  }

  public virtual bool DestroyListenSocket(uint hSocket, bool bNotifyRemoteEnd) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_DestroyListenSocket(swigCPtr, hSocket, bNotifyRemoteEnd);
    return ret;
  }

  /// <summary>
  /// bReliable and cubData pass unchanged, and no pending-exception check follows any of the socket
  /// data calls.
  /// </summary>
  public virtual bool SendDataOnSocket(uint hSocket, SWIGTYPE_p_void pubData, uint cubData, bool bReliable) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_SendDataOnSocket(swigCPtr, hSocket, SWIGTYPE_p_void.getCPtr(pubData), cubData, bReliable);
    return ret;
  }

  /// <summary>
  /// IsDataAvailableOnSocket and RetrieveDataFromSocket take a per-socket handle, while
  /// IsDataAvailable and RetrieveData below take a listen handle plus an extra phSocket pointer
  /// wrapper.
  /// </summary>
  public virtual bool IsDataAvailableOnSocket(uint hSocket, SWIGTYPE_p_unsigned_int pcubMsgSize) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_IsDataAvailableOnSocket(swigCPtr, hSocket, SWIGTYPE_p_unsigned_int.getCPtr(pcubMsgSize));
    return ret;
  }

  public virtual bool RetrieveDataFromSocket(uint hSocket, SWIGTYPE_p_void pubDest, uint cubDest, SWIGTYPE_p_unsigned_int pcubMsgSize) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_RetrieveDataFromSocket(swigCPtr, hSocket, SWIGTYPE_p_void.getCPtr(pubDest), cubDest, SWIGTYPE_p_unsigned_int.getCPtr(pcubMsgSize));
    return ret;
  }

  public virtual bool IsDataAvailable(uint hListenSocket, SWIGTYPE_p_unsigned_int pcubMsgSize, SWIGTYPE_p_unsigned_int phSocket) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_IsDataAvailable(swigCPtr, hListenSocket, SWIGTYPE_p_unsigned_int.getCPtr(pcubMsgSize), SWIGTYPE_p_unsigned_int.getCPtr(phSocket));
    return ret;
  }

  public virtual bool RetrieveData(uint hListenSocket, SWIGTYPE_p_void pubDest, uint cubDest, SWIGTYPE_p_unsigned_int pcubMsgSize, SWIGTYPE_p_unsigned_int phSocket) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_RetrieveData(swigCPtr, hListenSocket, SWIGTYPE_p_void.getCPtr(pubDest), cubDest, SWIGTYPE_p_unsigned_int.getCPtr(pcubMsgSize), SWIGTYPE_p_unsigned_int.getCPtr(phSocket));
    return ret;
  }

  /// <summary>
  /// Every output goes through a pointer wrapper and pSteamIDRemote through CSteamID.getCPtr; no
  /// pending-exception check follows.
  /// </summary>
  public virtual bool GetSocketInfo(uint hSocket, CSteamID pSteamIDRemote, SWIGTYPE_p_int peSocketStatus, SWIGTYPE_p_unsigned_int punIPRemote, SWIGTYPE_p_unsigned_short punPortRemote) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_GetSocketInfo(swigCPtr, hSocket, CSteamID.getCPtr(pSteamIDRemote), SWIGTYPE_p_int.getCPtr(peSocketStatus), SWIGTYPE_p_unsigned_int.getCPtr(punIPRemote), SWIGTYPE_p_unsigned_short.getCPtr(punPortRemote));
    return ret;
  }

  public virtual bool GetListenSocketInfo(uint hListenSocket, SWIGTYPE_p_unsigned_int pnIP, SWIGTYPE_p_unsigned_short pnPort) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_GetListenSocketInfo(swigCPtr, hListenSocket, SWIGTYPE_p_unsigned_int.getCPtr(pnIP), SWIGTYPE_p_unsigned_short.getCPtr(pnPort));
    return ret;
  }

  /// <summary>
  /// The native int is cast to ESNetSocketConnectionType for the return.
  /// </summary>
  public virtual ESNetSocketConnectionType GetSocketConnectionType(uint hSocket) {
    ESNetSocketConnectionType ret = (ESNetSocketConnectionType)TorviVanPINVOKE.ISteamNetworking_GetSocketConnectionType(swigCPtr, hSocket);
    return ret;
  }

  /// <summary>
  /// Returns the native int for the given socket handle unchanged.
  /// </summary>
  public virtual int GetMaxPacketSize(uint hSocket) {
    int ret = TorviVanPINVOKE.ISteamNetworking_GetMaxPacketSize(swigCPtr, hSocket);
    return ret;
  }

}
}
