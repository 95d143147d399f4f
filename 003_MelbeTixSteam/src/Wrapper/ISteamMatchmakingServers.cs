/*
 * Wraps a native server-browser handle and forwards each call to TorviVanPINVOKE with it. The
 * Request*List methods return a SWIGTYPE_p_void, or null when the native side returns a zero
 * pointer; that same type is the request parameter of ReleaseRequest, GetServerDetails,
 * CancelQuery, RefreshQuery, IsRefreshing, GetServerCount and RefreshServer. Each Request*List
 * call also passes along the handle of the ISteamMatchmakingServerListResponse given to it.
 * PingServer, PlayerDetails and ServerRules address one server by IP and port, take their own
 * response wrapper, and return an int of the type CancelServerQuery accepts. None of these methods
 * checks for a pending exception.
 */
namespace MelbeTix.Steam.Wrapper {
public partial class ISteamMatchmakingServers : global::System.IDisposable {
  /// <summary>
  /// Native handle passed first to every forwarded call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Maps a null instance to a HandleRef over IntPtr.Zero instead of throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ISteamMatchmakingServers obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose during finalization, which also covers instances never disposed explicitly.
  /// </summary>
  ~ISteamMatchmakingServers() {
    Dispose();
  }

  /// <summary>
  /// iApp and nFilters pass unchanged; the filter array is passed only as a pointer wrapper, so
  /// nFilters is the only count sent with it.
  /// </summary>
  public virtual SWIGTYPE_p_void RequestInternetServerList(uint iApp, SWIGTYPE_p_p_MatchMakingKeyValuePair_t ppchFilters, uint nFilters, ISteamMatchmakingServerListResponse pRequestServersResponse) {
    global::System.IntPtr cPtr = TorviVanPINVOKE.ISteamMatchmakingServers_RequestInternetServerList(swigCPtr, iApp, SWIGTYPE_p_p_MatchMakingKeyValuePair_t.getCPtr(ppchFilters), nFilters, ISteamMatchmakingServerListResponse.getCPtr(pRequestServersResponse));
    // A zero pointer becomes null rather than a wrapper; a non-zero one is wrapped with false as
    // the second constructor argument.
    SWIGTYPE_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The only request without a filter array and count; it returns its handle the same way as the
  /// others.
  /// </summary>
  public virtual SWIGTYPE_p_void RequestLANServerList(uint iApp, ISteamMatchmakingServerListResponse pRequestServersResponse) {
    global::System.IntPtr cPtr = TorviVanPINVOKE.ISteamMatchmakingServers_RequestLANServerList(swigCPtr, iApp, ISteamMatchmakingServerListResponse.getCPtr(pRequestServersResponse));
    SWIGTYPE_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same shape as RequestInternetServerList, differing only in the TorviVanPINVOKE function
  /// called; the favorites, history and spectator variants below follow it as well.
  /// </summary>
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
  /// Takes a handle of the type the Request*List methods return and returns nothing.
  /// </summary>
  public virtual void ReleaseRequest(SWIGTYPE_p_void hServerListRequest) {
    TorviVanPINVOKE.ISteamMatchmakingServers_ReleaseRequest(swigCPtr, SWIGTYPE_p_void.getCPtr(hServerListRequest));
  }

  /// <summary>
  /// iServer is not range-checked here; a zero native pointer gives null, and anything else gives a
  /// wrapper built with false.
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

  /// <summary>
  /// IsRefreshing and GetServerCount return the native bool and int as they are.
  /// </summary>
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
  /// unIP is a uint and usPort a ushort, both passed without conversion; a null response object
  /// reaches the native side as a zero pointer through ISteamMatchmakingPingResponse.getCPtr.
  /// </summary>
  public virtual int PingServer(uint unIP, ushort usPort, ISteamMatchmakingPingResponse pRequestServersResponse) {
    int ret = TorviVanPINVOKE.ISteamMatchmakingServers_PingServer(swigCPtr, unIP, usPort, ISteamMatchmakingPingResponse.getCPtr(pRequestServersResponse));
    return ret;
  }

  /// <summary>
  /// Same shape as PingServer, but with a players-response wrapper.
  /// </summary>
  public virtual int PlayerDetails(uint unIP, ushort usPort, ISteamMatchmakingPlayersResponse pRequestServersResponse) {
    int ret = TorviVanPINVOKE.ISteamMatchmakingServers_PlayerDetails(swigCPtr, unIP, usPort, ISteamMatchmakingPlayersResponse.getCPtr(pRequestServersResponse));
    return ret;
  }

  /// <summary>
  /// Same shape as PingServer, but with a rules-response wrapper.
  /// </summary>
  public virtual int ServerRules(uint unIP, ushort usPort, ISteamMatchmakingRulesResponse pRequestServersResponse) {
    int ret = TorviVanPINVOKE.ISteamMatchmakingServers_ServerRules(swigCPtr, unIP, usPort, ISteamMatchmakingRulesResponse.getCPtr(pRequestServersResponse));
    return ret;
  }

  /// <summary>
  /// Takes an int, the same type that PingServer, PlayerDetails and ServerRules return, with no
  /// managed validation.
  /// </summary>
  public virtual void CancelServerQuery(int hServerQuery) {
    TorviVanPINVOKE.ISteamMatchmakingServers_CancelServerQuery(swigCPtr, hServerQuery);
  }

}
}
