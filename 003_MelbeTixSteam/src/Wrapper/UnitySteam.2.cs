namespace MelbeTix.Steam.Wrapper {
public partial class ISteamMatchmakingServerListResponse : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A null wrapper becomes a HandleRef around IntPtr.Zero, so the native side receives a null
  /// pointer instead of a managed NullReferenceException. The HandleRef keeps the wrapper reachable
  /// until the native call returns.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ISteamMatchmakingServerListResponse obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, so a wrapper that was never disposed still releases its native
  /// object on collection. Whether anything is freed depends on swigCMemOwn.
  /// </summary>
  ~ISteamMatchmakingServerListResponse() {
    Dispose();
  }

  /// <summary>
  /// Unlike RefreshComplete, this call does not check for a pending native exception, so an error
  /// recorded here stays queued until some later call checks.
  /// </summary>
  public virtual void ServerResponded(SWIGTYPE_p_void hRequest, int iServer) {
    TorviVanPINVOKE.ISteamMatchmakingServerListResponse_ServerResponded(swigCPtr, SWIGTYPE_p_void.getCPtr(hRequest), iServer);
  }

  public virtual void ServerFailedToRespond(SWIGTYPE_p_void hRequest, int iServer) {
    TorviVanPINVOKE.ISteamMatchmakingServerListResponse_ServerFailedToRespond(swigCPtr, SWIGTYPE_p_void.getCPtr(hRequest), iServer);
  }

  public virtual void RefreshComplete(SWIGTYPE_p_void hRequest, SWIGTYPE_p_EMatchMakingServerResponse response) {
    TorviVanPINVOKE.ISteamMatchmakingServerListResponse_RefreshComplete(swigCPtr, SWIGTYPE_p_void.getCPtr(hRequest), SWIGTYPE_p_EMatchMakingServerResponse.getCPtr(response));
    // A native error during the callback is only recorded, not thrown. This check must come
    // straight after the native call, or the error would surface later on an unrelated call.
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
namespace MelbeTix.Steam.Wrapper {
public partial class ISteamMatchmakingServers : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ISteamMatchmakingServers obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, so an undisposed wrapper still cleans up on collection, as far as
  /// swigCMemOwn allows.
  /// </summary>
  ~ISteamMatchmakingServers() {
    Dispose();
  }

  /// <summary>
  /// A zero native handle comes back as null, never as a wrapper around zero. The wrapper is
  /// created with ownership false, so disposing it frees nothing. The handle is let go only through
  /// ReleaseRequest.
  /// </summary>
  public virtual SWIGTYPE_p_void RequestInternetServerList(uint iApp, SWIGTYPE_p_p_MatchMakingKeyValuePair_t ppchFilters, uint nFilters, ISteamMatchmakingServerListResponse pRequestServersResponse) {
    global::System.IntPtr cPtr = TorviVanPINVOKE.ISteamMatchmakingServers_RequestInternetServerList(swigCPtr, iApp, SWIGTYPE_p_p_MatchMakingKeyValuePair_t.getCPtr(ppchFilters), nFilters, ISteamMatchmakingServerListResponse.getCPtr(pRequestServersResponse));
    // Ownership false: this wrapper never frees the request. Pass it to ReleaseRequest when
    // finished.
    SWIGTYPE_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The LAN request takes no filter list, unlike the other Request calls.
  /// </summary>
  public virtual SWIGTYPE_p_void RequestLANServerList(uint iApp, ISteamMatchmakingServerListResponse pRequestServersResponse) {
    global::System.IntPtr cPtr = TorviVanPINVOKE.ISteamMatchmakingServers_RequestLANServerList(swigCPtr, iApp, ISteamMatchmakingServerListResponse.getCPtr(pRequestServersResponse));
    SWIGTYPE_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_void RequestFriendsServerList(uint iApp, SWIGTYPE_p_p_MatchMakingKeyValuePair_t ppchFilters, uint nFilters, ISteamMatchmakingServerListResponse pRequestServersResponse) {
    global::System.IntPtr cPtr = TorviVanPINVOKE.ISteamMatchmakingServers_RequestFriendsServerList(swigCPtr, iApp, SWIGTYPE_p_p_MatchMakingKeyValuePair_t.getCPtr(ppchFilters), nFilters, ISteamMatchmakingServerListResponse.getCPtr(pRequestServersResponse));
    SWIGTYPE_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_void RequestFavoritesServerList(uint iApp, SWIGTYPE_p_p_MatchMakingKeyValuePair_t ppchFilters, uint nFilters, ISteamMatchmakingServerListResponse pRequestServersResponse) {
    global::System.IntPtr cPtr = TorviVanPINVOKE.ISteamMatchmakingServers_RequestFavoritesServerList(swigCPtr, iApp, SWIGTYPE_p_p_MatchMakingKeyValuePair_t.getCPtr(ppchFilters), nFilters, ISteamMatchmakingServerListResponse.getCPtr(pRequestServersResponse));
    SWIGTYPE_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_void RequestHistoryServerList(uint iApp, SWIGTYPE_p_p_MatchMakingKeyValuePair_t ppchFilters, uint nFilters, ISteamMatchmakingServerListResponse pRequestServersResponse) {
    global::System.IntPtr cPtr = TorviVanPINVOKE.ISteamMatchmakingServers_RequestHistoryServerList(swigCPtr, iApp, SWIGTYPE_p_p_MatchMakingKeyValuePair_t.getCPtr(ppchFilters), nFilters, ISteamMatchmakingServerListResponse.getCPtr(pRequestServersResponse));
    SWIGTYPE_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_void RequestSpectatorServerList(uint iApp, SWIGTYPE_p_p_MatchMakingKeyValuePair_t ppchFilters, uint nFilters, ISteamMatchmakingServerListResponse pRequestServersResponse) {
    global::System.IntPtr cPtr = TorviVanPINVOKE.ISteamMatchmakingServers_RequestSpectatorServerList(swigCPtr, iApp, SWIGTYPE_p_p_MatchMakingKeyValuePair_t.getCPtr(ppchFilters), nFilters, ISteamMatchmakingServerListResponse.getCPtr(pRequestServersResponse));
    SWIGTYPE_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Use the handle from one of the Request methods here. A null handle reaches native code as a
  /// zero pointer.
  /// </summary>
  public virtual void ReleaseRequest(SWIGTYPE_p_void hServerListRequest) {
    TorviVanPINVOKE.ISteamMatchmakingServers_ReleaseRequest(swigCPtr, SWIGTYPE_p_void.getCPtr(hServerListRequest));
  }

  /// <summary>
  /// The returned item is not owned by this wrapper, so disposing it frees nothing. A zero pointer
  /// from native code becomes null.
  /// </summary>
  public virtual SWIGTYPE_p_gameserveritem_t GetServerDetails(SWIGTYPE_p_void hRequest, int iServer) {
    global::System.IntPtr cPtr = TorviVanPINVOKE.ISteamMatchmakingServers_GetServerDetails(swigCPtr, SWIGTYPE_p_void.getCPtr(hRequest), iServer);
    SWIGTYPE_p_gameserveritem_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_gameserveritem_t(cPtr, false);
    return ret;
  }

  public virtual void CancelQuery(SWIGTYPE_p_void hRequest) {
    TorviVanPINVOKE.ISteamMatchmakingServers_CancelQuery(swigCPtr, SWIGTYPE_p_void.getCPtr(hRequest));
  }

  public virtual void RefreshQuery(SWIGTYPE_p_void hRequest) {
    TorviVanPINVOKE.ISteamMatchmakingServers_RefreshQuery(swigCPtr, SWIGTYPE_p_void.getCPtr(hRequest));
  }

  public virtual bool IsRefreshing(SWIGTYPE_p_void hRequest) {
    bool ret = TorviVanPINVOKE.ISteamMatchmakingServers_IsRefreshing(swigCPtr, SWIGTYPE_p_void.getCPtr(hRequest));
    return ret;
  }

  public virtual int GetServerCount(SWIGTYPE_p_void hRequest) {
    int ret = TorviVanPINVOKE.ISteamMatchmakingServers_GetServerCount(swigCPtr, SWIGTYPE_p_void.getCPtr(hRequest));
    return ret;
  }

  public virtual void RefreshServer(SWIGTYPE_p_void hRequest, int iServer) {
    TorviVanPINVOKE.ISteamMatchmakingServers_RefreshServer(swigCPtr, SWIGTYPE_p_void.getCPtr(hRequest), iServer);
  }

  /// <summary>
  /// The int result is a query handle that CancelServerQuery accepts. PlayerDetails and ServerRules
  /// return the same kind of handle.
  /// </summary>
  public virtual int PingServer(uint unIP, ushort usPort, ISteamMatchmakingPingResponse pRequestServersResponse) {
    int ret = TorviVanPINVOKE.ISteamMatchmakingServers_PingServer(swigCPtr, unIP, usPort, ISteamMatchmakingPingResponse.getCPtr(pRequestServersResponse));
    return ret;
  }

  public virtual int PlayerDetails(uint unIP, ushort usPort, ISteamMatchmakingPlayersResponse pRequestServersResponse) {
    int ret = TorviVanPINVOKE.ISteamMatchmakingServers_PlayerDetails(swigCPtr, unIP, usPort, ISteamMatchmakingPlayersResponse.getCPtr(pRequestServersResponse));
    return ret;
  }

  public virtual int ServerRules(uint unIP, ushort usPort, ISteamMatchmakingRulesResponse pRequestServersResponse) {
    int ret = TorviVanPINVOKE.ISteamMatchmakingServers_ServerRules(swigCPtr, unIP, usPort, ISteamMatchmakingRulesResponse.getCPtr(pRequestServersResponse));
    return ret;
  }

  /// <summary>
  /// Takes the int handle returned by PingServer, PlayerDetails or ServerRules, not a server-list
  /// request handle.
  /// </summary>
  public virtual void CancelServerQuery(int hServerQuery) {
    TorviVanPINVOKE.ISteamMatchmakingServers_CancelServerQuery(swigCPtr, hServerQuery);
  }

}
}
namespace MelbeTix.Steam.Wrapper {
public partial class ISteamNetworking : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ISteamNetworking obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, as the other wrappers here do.
  /// </summary>
  ~ISteamNetworking() {
    Dispose();
  }

  /// <summary>
  /// The enum is passed as its int value, so any value cast into EP2PSend reaches native code
  /// unchecked.
  /// </summary>
  public virtual bool SendP2PPacket(CSteamID steamIDRemote, SWIGTYPE_p_void pubData, uint cubData, EP2PSend eP2PSendType) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_SendP2PPacket(swigCPtr, CSteamID.getCPtr(steamIDRemote), SWIGTYPE_p_void.getCPtr(pubData), cubData, (int)eP2PSendType);
    // Only the calls that take a CSteamID by value check for a pending native exception. The check
    // has to stay between the call and the return.
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The message size is written through pcubMsgSize. A null wrapper passes a null pointer to
  /// native code.
  /// </summary>
  public virtual bool IsP2PPacketAvailable(SWIGTYPE_p_unsigned_int pcubMsgSize) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_IsP2PPacketAvailable(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(pcubMsgSize));
    return ret;
  }

  /// <summary>
  /// psteamIDRemote is an output: native code writes the sender's id into the wrapped object.
  /// </summary>
  public virtual bool ReadP2PPacket(SWIGTYPE_p_void pubDest, uint cubDest, SWIGTYPE_p_unsigned_int pcubMsgSize, CSteamID psteamIDRemote) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_ReadP2PPacket(swigCPtr, SWIGTYPE_p_void.getCPtr(pubDest), cubDest, SWIGTYPE_p_unsigned_int.getCPtr(pcubMsgSize), CSteamID.getCPtr(psteamIDRemote));
    return ret;
  }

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

  public virtual bool GetP2PSessionState(CSteamID steamIDRemote, P2PSessionState_t pConnectionState) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_GetP2PSessionState(swigCPtr, CSteamID.getCPtr(steamIDRemote), P2PSessionState_t.getCPtr(pConnectionState));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a socket handle as a uint. It is meant for DestroyListenSocket and the
  /// listen-socket queries, not for DestroySocket.
  /// </summary>
  public virtual uint CreateListenSocket(int nVirtualP2PPort, uint nIP, ushort nPort, bool bAllowUseOfPacketRelay) {
    uint ret = TorviVanPINVOKE.ISteamNetworking_CreateListenSocket(swigCPtr, nVirtualP2PPort, nIP, nPort, bAllowUseOfPacketRelay);
    return ret;
  }

  public virtual uint CreateP2PConnectionSocket(CSteamID steamIDTarget, int nVirtualPort, int nTimeoutSec, bool bAllowUseOfPacketRelay) {
    uint ret = TorviVanPINVOKE.ISteamNetworking_CreateP2PConnectionSocket(swigCPtr, CSteamID.getCPtr(steamIDTarget), nVirtualPort, nTimeoutSec, bAllowUseOfPacketRelay);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint CreateConnectionSocket(uint nIP, ushort nPort, int nTimeoutSec) {
    uint ret = TorviVanPINVOKE.ISteamNetworking_CreateConnectionSocket(swigCPtr, nIP, nPort, nTimeoutSec);
    return ret;
  }

  public virtual bool DestroySocket(uint hSocket, bool bNotifyRemoteEnd) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_DestroySocket(swigCPtr, hSocket, bNotifyRemoteEnd);
    return ret;
  }

  public virtual bool DestroyListenSocket(uint hSocket, bool bNotifyRemoteEnd) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_DestroyListenSocket(swigCPtr, hSocket, bNotifyRemoteEnd);
    return ret;
  }

  public virtual bool SendDataOnSocket(uint hSocket, SWIGTYPE_p_void pubData, uint cubData, bool bReliable) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_SendDataOnSocket(swigCPtr, hSocket, SWIGTYPE_p_void.getCPtr(pubData), cubData, bReliable);
    return ret;
  }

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

  public virtual bool GetSocketInfo(uint hSocket, CSteamID pSteamIDRemote, SWIGTYPE_p_int peSocketStatus, SWIGTYPE_p_unsigned_int punIPRemote, SWIGTYPE_p_unsigned_short punPortRemote) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_GetSocketInfo(swigCPtr, hSocket, CSteamID.getCPtr(pSteamIDRemote), SWIGTYPE_p_int.getCPtr(peSocketStatus), SWIGTYPE_p_unsigned_int.getCPtr(punIPRemote), SWIGTYPE_p_unsigned_short.getCPtr(punPortRemote));
    return ret;
  }

  public virtual bool GetListenSocketInfo(uint hListenSocket, SWIGTYPE_p_unsigned_int pnIP, SWIGTYPE_p_unsigned_short pnPort) {
    bool ret = TorviVanPINVOKE.ISteamNetworking_GetListenSocketInfo(swigCPtr, hListenSocket, SWIGTYPE_p_unsigned_int.getCPtr(pnIP), SWIGTYPE_p_unsigned_short.getCPtr(pnPort));
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum, so values without a named member pass through
  /// unchanged.
  /// </summary>
  public virtual ESNetSocketConnectionType GetSocketConnectionType(uint hSocket) {
    ESNetSocketConnectionType ret = (ESNetSocketConnectionType)TorviVanPINVOKE.ISteamNetworking_GetSocketConnectionType(swigCPtr, hSocket);
    return ret;
  }

  public virtual int GetMaxPacketSize(uint hSocket) {
    int ret = TorviVanPINVOKE.ISteamNetworking_GetMaxPacketSize(swigCPtr, hSocket);
    return ret;
  }

}
}
namespace MelbeTix.Steam.Wrapper {
public partial class ISteamRemoteStorage : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ISteamRemoteStorage obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, so cleanup follows swigCMemOwn even without an explicit Dispose.
  /// </summary>
  ~ISteamRemoteStorage() {
    Dispose();
  }

  /// <summary>
  /// Each file name is marshalled through a temporary SWIGStringMarshal that exists only for this
  /// call.
  /// </summary>
  public virtual bool FileWrite(string pchFile, SWIGTYPE_p_void pvData, int cubData) {
    bool ret = TorviVanPINVOKE.ISteamRemoteStorage_FileWrite(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchFile).swigCPtr, SWIGTYPE_p_void.getCPtr(pvData), cubData);
    return ret;
  }

  public virtual int GetFileSize(string pchFile) {
    int ret = TorviVanPINVOKE.ISteamRemoteStorage_GetFileSize(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchFile).swigCPtr);
    return ret;
  }

  public virtual int FileRead(string pchFile, SWIGTYPE_p_void pvData, int cubDataToRead) {
    int ret = TorviVanPINVOKE.ISteamRemoteStorage_FileRead(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchFile).swigCPtr, SWIGTYPE_p_void.getCPtr(pvData), cubDataToRead);
    return ret;
  }

  public virtual bool FileExists(string pchFile) {
    bool ret = TorviVanPINVOKE.ISteamRemoteStorage_FileExists(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchFile).swigCPtr);
    return ret;
  }

  public virtual int GetFileCount() {
    int ret = TorviVanPINVOKE.ISteamRemoteStorage_GetFileCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// PtrToStringAnsi copies the native text into a managed string. A zero pointer gives null, so a
  /// bad index can return null rather than throw.
  /// </summary>
  public virtual string GetFileNameAndSize(int iFile, SWIGTYPE_p_int pnFileSizeInBytes) {
    string ret = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamRemoteStorage_GetFileNameAndSize(swigCPtr, iFile, SWIGTYPE_p_int.getCPtr(pnFileSizeInBytes)));
    return ret;
  }

  public virtual bool GetQuota(SWIGTYPE_p_int pnTotalBytes, SWIGTYPE_p_int puAvailableBytes) {
    bool ret = TorviVanPINVOKE.ISteamRemoteStorage_GetQuota(swigCPtr, SWIGTYPE_p_int.getCPtr(pnTotalBytes), SWIGTYPE_p_int.getCPtr(puAvailableBytes));
    return ret;
  }

}
}
namespace MelbeTix.Steam.Wrapper {
public partial class ISteamUser : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ISteamUser obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, as the other wrappers here do.
  /// </summary>
  ~ISteamUser() {
    Dispose();
  }

  /// <summary>
  /// Each read calls GetSteamID, which builds a new owning CSteamID. Repeated reads allocate
  /// separate native copies.
  /// </summary>
  public CSteamID SteamID
  {
        get { return GetSteamID();}
  }

  /// <summary>
  /// Reads through to native code on every access; the value is never cached.
  /// </summary>
  public int HSteamUser
  {
        get { return GetHSteamUser();}
  }

  public virtual int GetHSteamUser() {
    int ret = TorviVanPINVOKE.ISteamUser_GetHSteamUser(swigCPtr);
    return ret;
  }

  public virtual bool BLoggedOn() {
    bool ret = TorviVanPINVOKE.ISteamUser_BLoggedOn(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Ownership true: the returned CSteamID owns its native copy, so disposing it frees that copy,
  /// unlike the non-owning pointers above.
  /// </summary>
  public virtual CSteamID GetSteamID() {
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamUser_GetSteamID(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Checks for a pending native exception because a CSteamID is passed in. The check must stay
  /// before the return.
  /// </summary>
  public virtual int InitiateGameConnection(SWIGTYPE_p_void pAuthBlob, int cbMaxAuthBlob, CSteamID steamIDGameServer, uint unIPServer, ushort usPortServer, bool bSecure) {
    int ret = TorviVanPINVOKE.ISteamUser_InitiateGameConnection(swigCPtr, SWIGTYPE_p_void.getCPtr(pAuthBlob), cbMaxAuthBlob, CSteamID.getCPtr(steamIDGameServer), unIPServer, usPortServer, bSecure);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void TerminateGameConnection(uint unIPServer, ushort usPortServer) {
    TorviVanPINVOKE.ISteamUser_TerminateGameConnection(swigCPtr, unIPServer, usPortServer);
  }

  /// <summary>
  /// Two overloads map to separate native entry points: _SWIG_0 takes the extra info, _SWIG_1 does
  /// not.
  /// </summary>
  public virtual void TrackAppUsageEvent(CGameID gameID, int eAppUsageEvent, string pchExtraInfo) {
    TorviVanPINVOKE.ISteamUser_TrackAppUsageEvent__SWIG_0(swigCPtr, CGameID.getCPtr(gameID), eAppUsageEvent, new TorviVanPINVOKE.SWIGStringMarshal(pchExtraInfo).swigCPtr);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void TrackAppUsageEvent(CGameID gameID, int eAppUsageEvent) {
    TorviVanPINVOKE.ISteamUser_TrackAppUsageEvent__SWIG_1(swigCPtr, CGameID.getCPtr(gameID), eAppUsageEvent);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetUserDataFolder(string pchBuffer, int cubBuffer) {
    bool ret = TorviVanPINVOKE.ISteamUser_GetUserDataFolder(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchBuffer).swigCPtr, cubBuffer);
    return ret;
  }

  public virtual void StartVoiceRecording() {
    TorviVanPINVOKE.ISteamUser_StartVoiceRecording(swigCPtr);
  }

  public virtual void StopVoiceRecording() {
    TorviVanPINVOKE.ISteamUser_StopVoiceRecording(swigCPtr);
  }

  /// <summary>
  /// Both sizes come back as out parameters filled by native code. The result is cast from int
  /// without range checks.
  /// </summary>
  public virtual EVoiceResult GetAvailableVoice(out uint pcbCompressed, out uint pcbUncompressed) {
    EVoiceResult ret = (EVoiceResult)TorviVanPINVOKE.ISteamUser_GetAvailableVoice(swigCPtr, out pcbCompressed, out pcbUncompressed);
    return ret;
  }

  /// <summary>
  /// Compressed and uncompressed output each have their own buffer, size and byte count, and each
  /// out count matches its own buffer.
  /// </summary>
  public virtual EVoiceResult GetVoice(bool bWantCompressed, SWIGTYPE_p_void pDestBuffer, uint cbDestBufferSize, out uint nBytesWritten, bool bWantUncompressed, SWIGTYPE_p_void pUncompressedDestBuffer, uint cbUncompressedDestBufferSize, out uint nUncompressBytesWritten) {
    EVoiceResult ret = (EVoiceResult)TorviVanPINVOKE.ISteamUser_GetVoice(swigCPtr, bWantCompressed, SWIGTYPE_p_void.getCPtr(pDestBuffer), cbDestBufferSize, out nBytesWritten, bWantUncompressed, SWIGTYPE_p_void.getCPtr(pUncompressedDestBuffer), cbUncompressedDestBufferSize, out nUncompressBytesWritten);
    return ret;
  }

  public virtual EVoiceResult DecompressVoice(SWIGTYPE_p_void pCompressed, uint cbCompressed, SWIGTYPE_p_void pDestBuffer, uint cbDestBufferSize, out uint nBytesWritten) {
    EVoiceResult ret = (EVoiceResult)TorviVanPINVOKE.ISteamUser_DecompressVoice(swigCPtr, SWIGTYPE_p_void.getCPtr(pCompressed), cbCompressed, SWIGTYPE_p_void.getCPtr(pDestBuffer), cbDestBufferSize, out nBytesWritten);
    return ret;
  }

  /// <summary>
  /// The returned uint is the ticket handle that CancelAuthTicket takes. The ticket length is
  /// written to pcbTicket.
  /// </summary>
  public virtual uint GetAuthSessionTicket(SWIGTYPE_p_void pTicket, int cbMaxTicket, out uint pcbTicket) {
    uint ret = TorviVanPINVOKE.ISteamUser_GetAuthSessionTicket(swigCPtr, SWIGTYPE_p_void.getCPtr(pTicket), cbMaxTicket, out pcbTicket);
    return ret;
  }

  /// <summary>
  /// The native int is cast to the enum unchecked, and any pending native exception is thrown
  /// before the value is returned.
  /// </summary>
  public virtual EBeginAuthSessionResult BeginAuthSession(SWIGTYPE_p_void pAuthTicket, int cbAuthTicket, CSteamID steamID) {
    EBeginAuthSessionResult ret = (EBeginAuthSessionResult)TorviVanPINVOKE.ISteamUser_BeginAuthSession(swigCPtr, SWIGTYPE_p_void.getCPtr(pAuthTicket), cbAuthTicket, CSteamID.getCPtr(steamID));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void EndAuthSession(CSteamID steamID) {
    TorviVanPINVOKE.ISteamUser_EndAuthSession(swigCPtr, CSteamID.getCPtr(steamID));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void CancelAuthTicket(uint hAuthTicket) {
    TorviVanPINVOKE.ISteamUser_CancelAuthTicket(swigCPtr, hAuthTicket);
  }

  /// <summary>
  /// As with BeginAuthSession, a pending native exception is thrown before the cast result is
  /// returned.
  /// </summary>
  public virtual EUserHasLicenseForAppResult UserHasLicenseForApp(CSteamID steamID, uint appID) {
    EUserHasLicenseForAppResult ret = (EUserHasLicenseForAppResult)TorviVanPINVOKE.ISteamUser_UserHasLicenseForApp(swigCPtr, CSteamID.getCPtr(steamID), appID);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
