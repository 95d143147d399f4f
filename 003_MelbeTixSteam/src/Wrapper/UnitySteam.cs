namespace MelbeTix.Steam.Wrapper {
using System;
using System.Runtime.InteropServices;

public partial class ISteamFriends : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A null wrapper maps to a HandleRef over IntPtr.Zero, so native code receives a null pointer
  /// instead of the managed call failing. A non-null wrapper yields its stored handle, which also
  /// keeps the wrapper alive for the GC until the call completes.
  /// </summary>
  internal static HandleRef getCPtr(ISteamFriends obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer routes through Dispose, so native memory this wrapper owns (swigCMemOwn) is
  /// still released when the caller never disposes it. Dispose therefore must not touch other
  /// managed objects, since they may already be finalized.
  /// </summary>
  ~ISteamFriends() {
    Dispose();
  }

  /// <summary>
  /// This property is a thin pass-through to the virtual Get and Set methods, so a subclass that
  /// overrides those methods also changes what the property does.
  /// </summary>
  public string PersonaName {
    get {
      return GetPersonaName();
    }
    set {
      SetPersonaName(value);
    }
  }

  public EPersonaState PersonaState {
    get {
      return GetPersonaState();
    }
  }

  public int ClanCount {
    get {
      return GetClanCount();
    }
  }

  public virtual string GetPersonaName() {
    // Converts the returned native pointer to a managed string by reading bytes up to the first
    // zero byte as ANSI. The wrapper never frees that pointer, so the memory stays owned on the
    // native side.
    string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamFriends_GetPersonaName(swigCPtr));
    return ret;
  }

  public virtual void SetPersonaName(string pchPersonaName) {
    // The SWIGStringMarshal temporary only has to live until the native call returns. No
    // pending-exception check follows, because no CSteamID or other wrapped object is marshalled
    // here.
    TorviVanPINVOKE.ISteamFriends_SetPersonaName(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchPersonaName).swigCPtr);
  }

  public virtual EPersonaState GetPersonaState() {
    EPersonaState ret = (EPersonaState)TorviVanPINVOKE.ISteamFriends_GetPersonaState(swigCPtr);
    return ret;
  }

  public virtual int GetFriendCount(int iFriendFlags) {
    int ret = TorviVanPINVOKE.ISteamFriends_GetFriendCount(swigCPtr, iFriendFlags);
    return ret;
  }

  public virtual CSteamID GetFriendByIndex(int iFriend, int iFriendFlags) {
    // The true flag hands ownership of the returned native CSteamID to the new wrapper, so the
    // wrapper is the one that frees it. Passing false here would leak the native copy.
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamFriends_GetFriendByIndex(swigCPtr, iFriend, iFriendFlags), true);
    return ret;
  }

  public virtual EFriendRelationship GetFriendRelationship(CSteamID steamIDFriend) {
    EFriendRelationship ret = (EFriendRelationship)TorviVanPINVOKE.ISteamFriends_GetFriendRelationship(swigCPtr, CSteamID.getCPtr(steamIDFriend));
    // The native call cannot throw across the interop boundary. Any exception raised while
    // marshalling the CSteamID argument is parked in SWIGPendingException and rethrown here. The
    // check has to come after the call and before the return, or the failure would be silently
    // lost.
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual EPersonaState GetFriendPersonaState(CSteamID steamIDFriend) {
    EPersonaState ret = (EPersonaState)TorviVanPINVOKE.ISteamFriends_GetFriendPersonaState(swigCPtr, CSteamID.getCPtr(steamIDFriend));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetFriendPersonaName(CSteamID steamIDFriend) {
    string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamFriends_GetFriendPersonaName(swigCPtr, CSteamID.getCPtr(steamIDFriend)));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetFriendAvatar(CSteamID steamIDFriend, int eAvatarSize) {
    int ret = TorviVanPINVOKE.ISteamFriends_GetFriendAvatar(swigCPtr, CSteamID.getCPtr(steamIDFriend), eAvatarSize);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pFriendGameInfo is filled in by native code. The bool result tells whether it holds valid
  /// data, so the struct should only be read when the result is true.
  /// </summary>
  public virtual bool GetFriendGamePlayed(CSteamID steamIDFriend, FriendGameInfo_t pFriendGameInfo) {
    bool ret = TorviVanPINVOKE.ISteamFriends_GetFriendGamePlayed(swigCPtr, CSteamID.getCPtr(steamIDFriend), FriendGameInfo_t.getCPtr(pFriendGameInfo));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iPersonaName indexes the friend's earlier names. Native code decides what comes back once the
  /// index runs past the last one, and the result is converted exactly as returned.
  /// </summary>
  public virtual string GetFriendPersonaNameHistory(CSteamID steamIDFriend, int iPersonaName) {
    string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamFriends_GetFriendPersonaNameHistory(swigCPtr, CSteamID.getCPtr(steamIDFriend), iPersonaName));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool HasFriend(CSteamID steamIDFriend, int iFriendFlags) {
    bool ret = TorviVanPINVOKE.ISteamFriends_HasFriend(swigCPtr, CSteamID.getCPtr(steamIDFriend), iFriendFlags);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetClanCount() {
    int ret = TorviVanPINVOKE.ISteamFriends_GetClanCount(swigCPtr);
    return ret;
  }

  public virtual CSteamID GetClanByIndex(int iClan) {
    // Like GetFriendByIndex, the returned ID is an owned native copy. Valid indices run from 0 to
    // GetClanCount() - 1.
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamFriends_GetClanByIndex(swigCPtr, iClan), true);
    return ret;
  }

  public virtual string GetClanName(CSteamID steamIDClan) {
    string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamFriends_GetClanName(swigCPtr, CSteamID.getCPtr(steamIDClan)));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetFriendCountFromSource(CSteamID steamIDSource) {
    int ret = TorviVanPINVOKE.ISteamFriends_GetFriendCountFromSource(swigCPtr, CSteamID.getCPtr(steamIDSource));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CSteamID GetFriendFromSourceByIndex(CSteamID steamIDSource, int iFriend) {
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamFriends_GetFriendFromSourceByIndex(swigCPtr, CSteamID.getCPtr(steamIDSource), iFriend), true);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsUserInSource(CSteamID steamIDUser, CSteamID steamIDSource) {
    bool ret = TorviVanPINVOKE.ISteamFriends_IsUserInSource(swigCPtr, CSteamID.getCPtr(steamIDUser), CSteamID.getCPtr(steamIDSource));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetInGameVoiceSpeaking(CSteamID steamIDUser, bool bSpeaking) {
    TorviVanPINVOKE.ISteamFriends_SetInGameVoiceSpeaking(swigCPtr, CSteamID.getCPtr(steamIDUser), bSpeaking);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ActivateGameOverlay(string pchDialog) {
    TorviVanPINVOKE.ISteamFriends_ActivateGameOverlay(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchDialog).swigCPtr);
  }

  public virtual void ActivateGameOverlayToUser(string pchDialog, CSteamID steamID) {
    TorviVanPINVOKE.ISteamFriends_ActivateGameOverlayToUser(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchDialog).swigCPtr, CSteamID.getCPtr(steamID));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ActivateGameOverlayToWebPage(string pchURL) {
    TorviVanPINVOKE.ISteamFriends_ActivateGameOverlayToWebPage(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchURL).swigCPtr);
  }

  /// <summary>
  /// The app ID is passed as a plain uint. No ID object is marshalled, so there is no pending
  /// exception to check for.
  /// </summary>
  public virtual void ActivateGameOverlayToStore(uint nAppID) {
    TorviVanPINVOKE.ISteamFriends_ActivateGameOverlayToStore(swigCPtr, nAppID);
  }
}

public partial class ISteamMatchmaking : IDisposable {
  /// <summary>
  /// This handle refers to the native matchmaking interface. Every method below passes it as the
  /// first argument.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(ISteamMatchmaking obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISteamMatchmaking() {
    Dispose();
  }

  public virtual int GetFavoriteGameCount() {
    int ret = TorviVanPINVOKE.ISteamMatchmaking_GetFavoriteGameCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each SWIGTYPE pointer is an out-parameter that native code writes into. Callers must supply
  /// wrappers over live native storage; a null wrapper passes a null pointer.
  /// </summary>
  public virtual bool GetFavoriteGame(int iGame, SWIGTYPE_p_unsigned_int pnAppID, SWIGTYPE_p_unsigned_int pnIP, SWIGTYPE_p_unsigned_short pnConnPort, SWIGTYPE_p_unsigned_short pnQueryPort, SWIGTYPE_p_unsigned_int punFlags, SWIGTYPE_p_unsigned_int pRTime32LastPlayedOnServer) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_GetFavoriteGame(swigCPtr, iGame, SWIGTYPE_p_unsigned_int.getCPtr(pnAppID), SWIGTYPE_p_unsigned_int.getCPtr(pnIP), SWIGTYPE_p_unsigned_short.getCPtr(pnConnPort), SWIGTYPE_p_unsigned_short.getCPtr(pnQueryPort), SWIGTYPE_p_unsigned_int.getCPtr(punFlags), SWIGTYPE_p_unsigned_int.getCPtr(pRTime32LastPlayedOnServer));
    return ret;
  }

  public virtual int AddFavoriteGame(uint nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags, uint rTime32LastPlayedOnServer) {
    int ret = TorviVanPINVOKE.ISteamMatchmaking_AddFavoriteGame(swigCPtr, nAppID, nIP, nConnPort, nQueryPort, unFlags, rTime32LastPlayedOnServer);
    return ret;
  }

  public virtual bool RemoveFavoriteGame(uint nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_RemoveFavoriteGame(swigCPtr, nAppID, nIP, nConnPort, nQueryPort, unFlags);
    return ret;
  }

  /// <summary>
  /// The returned ulong is an asynchronous call handle, not a result. The lobby list arrives later
  /// through the platform's callback mechanism. Any AddRequestLobbyList*Filter calls must be made
  /// before this call so they apply to the request.
  /// </summary>
  public virtual ulong RequestLobbyList() {
    ulong ret = TorviVanPINVOKE.ISteamMatchmaking_RequestLobbyList(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Filters are stored natively against the next RequestLobbyList. The comparison enum is passed
  /// as its underlying int, so its values must match the native enum.
  /// </summary>
  public virtual void AddRequestLobbyListStringFilter(string pchKeyToMatch, string pchValueToMatch, ELobbyComparison eComparisonType) {
    TorviVanPINVOKE.ISteamMatchmaking_AddRequestLobbyListStringFilter(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchKeyToMatch).swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchValueToMatch).swigCPtr, (int)eComparisonType);
  }

  public virtual void AddRequestLobbyListNumericalFilter(string pchKeyToMatch, int nValueToMatch, ELobbyComparison eComparisonType) {
    TorviVanPINVOKE.ISteamMatchmaking_AddRequestLobbyListNumericalFilter(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchKeyToMatch).swigCPtr, nValueToMatch, (int)eComparisonType);
  }

  public virtual void AddRequestLobbyListNearValueFilter(string pchKeyToMatch, int nValueToBeCloseTo) {
    TorviVanPINVOKE.ISteamMatchmaking_AddRequestLobbyListNearValueFilter(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchKeyToMatch).swigCPtr, nValueToBeCloseTo);
  }

  public virtual void AddRequestLobbyListFilterSlotsAvailable(int nSlotsAvailable) {
    TorviVanPINVOKE.ISteamMatchmaking_AddRequestLobbyListFilterSlotsAvailable(swigCPtr, nSlotsAvailable);
  }

  public virtual void AddRequestLobbyListDistanceFilter(ELobbyDistanceFilter eLobbyDistanceFilter) {
    TorviVanPINVOKE.ISteamMatchmaking_AddRequestLobbyListDistanceFilter(swigCPtr, (int)eLobbyDistanceFilter);
  }

  public virtual void AddRequestLobbyListResultCountFilter(int cMaxResults) {
    TorviVanPINVOKE.ISteamMatchmaking_AddRequestLobbyListResultCountFilter(swigCPtr, cMaxResults);
  }

  /// <summary>
  /// This is only meaningful after the RequestLobbyList result has arrived. The index ranges over
  /// the returned lobby count.
  /// </summary>
  public virtual CSteamID GetLobbyByIndex(int iLobby) {
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamMatchmaking_GetLobbyByIndex(swigCPtr, iLobby), true);
    return ret;
  }

  /// <summary>
  /// Like RequestLobbyList, this returns an asynchronous call handle. The lobby ID is delivered
  /// through the callback, not returned here.
  /// </summary>
  public virtual ulong CreateLobby(ELobbyType eLobbyType, int cMaxMembers) {
    ulong ret = TorviVanPINVOKE.ISteamMatchmaking_CreateLobby(swigCPtr, (int)eLobbyType, cMaxMembers);
    return ret;
  }

  /// <summary>
  /// This also returns an asynchronous call handle. Membership is only established once the join
  /// result arrives.
  /// </summary>
  public virtual ulong JoinLobby(CSteamID steamIDLobby) {
    ulong ret = TorviVanPINVOKE.ISteamMatchmaking_JoinLobby(swigCPtr, CSteamID.getCPtr(steamIDLobby));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void LeaveLobby(CSteamID steamIDLobby) {
    TorviVanPINVOKE.ISteamMatchmaking_LeaveLobby(swigCPtr, CSteamID.getCPtr(steamIDLobby));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool InviteUserToLobby(CSteamID steamIDLobby, CSteamID steamIDInvitee) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_InviteUserToLobby(swigCPtr, CSteamID.getCPtr(steamIDLobby), CSteamID.getCPtr(steamIDInvitee));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetNumLobbyMembers(CSteamID steamIDLobby) {
    int ret = TorviVanPINVOKE.ISteamMatchmaking_GetNumLobbyMembers(swigCPtr, CSteamID.getCPtr(steamIDLobby));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CSteamID GetLobbyMemberByIndex(CSteamID steamIDLobby, int iMember) {
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamMatchmaking_GetLobbyMemberByIndex(swigCPtr, CSteamID.getCPtr(steamIDLobby), iMember), true);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetLobbyData(CSteamID steamIDLobby, string pchKey) {
    string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamMatchmaking_GetLobbyData(swigCPtr, CSteamID.getCPtr(steamIDLobby), new TorviVanPINVOKE.SWIGStringMarshal(pchKey).swigCPtr));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetLobbyData(CSteamID steamIDLobby, string pchKey, string pchValue) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_SetLobbyData(swigCPtr, CSteamID.getCPtr(steamIDLobby), new TorviVanPINVOKE.SWIGStringMarshal(pchKey).swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchValue).swigCPtr);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetLobbyDataCount(CSteamID steamIDLobby) {
    int ret = TorviVanPINVOKE.ISteamMatchmaking_GetLobbyDataCount(swigCPtr, CSteamID.getCPtr(steamIDLobby));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The key and value strings are marshalled in as input copies. Native writes into those buffers
  /// are not copied back into the managed strings, and the cch sizes describe the native buffers.
  /// </summary>
  public virtual bool GetLobbyDataByIndex(CSteamID steamIDLobby, int iLobbyData, string pchKey, int cchKeyBufferSize, string pchValue, int cchValueBufferSize) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_GetLobbyDataByIndex(swigCPtr, CSteamID.getCPtr(steamIDLobby), iLobbyData, new TorviVanPINVOKE.SWIGStringMarshal(pchKey).swigCPtr, cchKeyBufferSize, new TorviVanPINVOKE.SWIGStringMarshal(pchValue).swigCPtr, cchValueBufferSize);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool DeleteLobbyData(CSteamID steamIDLobby, string pchKey) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_DeleteLobbyData(swigCPtr, CSteamID.getCPtr(steamIDLobby), new TorviVanPINVOKE.SWIGStringMarshal(pchKey).swigCPtr);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetLobbyMemberData(CSteamID steamIDLobby, CSteamID steamIDUser, string pchKey) {
    string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamMatchmaking_GetLobbyMemberData(swigCPtr, CSteamID.getCPtr(steamIDLobby), CSteamID.getCPtr(steamIDUser), new TorviVanPINVOKE.SWIGStringMarshal(pchKey).swigCPtr));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetLobbyMemberData(CSteamID steamIDLobby, string pchKey, string pchValue) {
    TorviVanPINVOKE.ISteamMatchmaking_SetLobbyMemberData(swigCPtr, CSteamID.getCPtr(steamIDLobby), new TorviVanPINVOKE.SWIGStringMarshal(pchKey).swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchValue).swigCPtr);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pvMsgBody must point to at least cubMsgBody bytes of native memory. The length is not checked
  /// on the managed side.
  /// </summary>
  public virtual bool SendLobbyChatMsg(CSteamID steamIDLobby, SWIGTYPE_p_void pvMsgBody, int cubMsgBody) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_SendLobbyChatMsg(swigCPtr, CSteamID.getCPtr(steamIDLobby), SWIGTYPE_p_void.getCPtr(pvMsgBody), cubMsgBody);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The return value is the number of bytes written into pvData, capped by cubData. pSteamIDUser
  /// and peChatEntryType are out-parameters that native code fills in.
  /// </summary>
  public virtual int GetLobbyChatEntry(CSteamID steamIDLobby, int iChatID, CSteamID pSteamIDUser, SWIGTYPE_p_void pvData, int cubData, SWIGTYPE_p_EChatEntryType peChatEntryType) {
    int ret = TorviVanPINVOKE.ISteamMatchmaking_GetLobbyChatEntry(swigCPtr, CSteamID.getCPtr(steamIDLobby), iChatID, CSteamID.getCPtr(pSteamIDUser), SWIGTYPE_p_void.getCPtr(pvData), cubData, SWIGTYPE_p_EChatEntryType.getCPtr(peChatEntryType));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool RequestLobbyData(CSteamID steamIDLobby) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_RequestLobbyData(swigCPtr, CSteamID.getCPtr(steamIDLobby));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetLobbyGameServer(CSteamID steamIDLobby, uint unGameServerIP, ushort unGameServerPort, CSteamID steamIDGameServer) {
    TorviVanPINVOKE.ISteamMatchmaking_SetLobbyGameServer(swigCPtr, CSteamID.getCPtr(steamIDLobby), unGameServerIP, unGameServerPort, CSteamID.getCPtr(steamIDGameServer));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The IP, port and server ID are out-parameters. The bool result tells whether the lobby has a
  /// game server set, and the out-values should only be read when it is true.
  /// </summary>
  public virtual bool GetLobbyGameServer(CSteamID steamIDLobby, SWIGTYPE_p_unsigned_int punGameServerIP, SWIGTYPE_p_unsigned_short punGameServerPort, CSteamID psteamIDGameServer) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_GetLobbyGameServer(swigCPtr, CSteamID.getCPtr(steamIDLobby), SWIGTYPE_p_unsigned_int.getCPtr(punGameServerIP), SWIGTYPE_p_unsigned_short.getCPtr(punGameServerPort), CSteamID.getCPtr(psteamIDGameServer));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetLobbyMemberLimit(CSteamID steamIDLobby, int cMaxMembers) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_SetLobbyMemberLimit(swigCPtr, CSteamID.getCPtr(steamIDLobby), cMaxMembers);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetLobbyMemberLimit(CSteamID steamIDLobby) {
    int ret = TorviVanPINVOKE.ISteamMatchmaking_GetLobbyMemberLimit(swigCPtr, CSteamID.getCPtr(steamIDLobby));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetLobbyType(CSteamID steamIDLobby, ELobbyType eLobbyType) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_SetLobbyType(swigCPtr, CSteamID.getCPtr(steamIDLobby), (int)eLobbyType);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetLobbyJoinable(CSteamID steamIDLobby, bool bLobbyJoinable) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_SetLobbyJoinable(swigCPtr, CSteamID.getCPtr(steamIDLobby), bLobbyJoinable);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CSteamID GetLobbyOwner(CSteamID steamIDLobby) {
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamMatchmaking_GetLobbyOwner(swigCPtr, CSteamID.getCPtr(steamIDLobby)), true);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetLobbyOwner(CSteamID steamIDLobby, CSteamID steamIDNewOwner) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_SetLobbyOwner(swigCPtr, CSteamID.getCPtr(steamIDLobby), CSteamID.getCPtr(steamIDNewOwner));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

public partial class ISteamMatchmakingPingResponse : IDisposable {
  /// <summary>
  /// This wraps a native callback target. Its methods report the outcome of a single server ping
  /// query: either one ServerResponded call or one ServerFailedToRespond call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(ISteamMatchmakingPingResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISteamMatchmakingPingResponse() {
    Dispose();
  }

  /// <summary>
  /// The server item is passed through as a raw pointer wrapper. The pending-exception check
  /// catches any marshalling failure for it.
  /// </summary>
  public virtual void ServerResponded(SWIGTYPE_p_gameserveritem_t server) {
    TorviVanPINVOKE.ISteamMatchmakingPingResponse_ServerResponded(swigCPtr, SWIGTYPE_p_gameserveritem_t.getCPtr(server));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ServerFailedToRespond() {
    TorviVanPINVOKE.ISteamMatchmakingPingResponse_ServerFailedToRespond(swigCPtr);
  }
}

public partial class ISteamMatchmakingPlayersResponse : IDisposable {
  /// <summary>
  /// This collects a player query. AddPlayerToList is called once per player, then
  /// PlayersRefreshComplete ends the list, while PlayersFailedToRespond reports failure instead.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(ISteamMatchmakingPlayersResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISteamMatchmakingPlayersResponse() {
    Dispose();
  }

  public virtual void AddPlayerToList(string pchName, int nScore, float flTimePlayed) {
    TorviVanPINVOKE.ISteamMatchmakingPlayersResponse_AddPlayerToList(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchName).swigCPtr, nScore, flTimePlayed);
  }

  public virtual void PlayersFailedToRespond() {
    TorviVanPINVOKE.ISteamMatchmakingPlayersResponse_PlayersFailedToRespond(swigCPtr);
  }

  public virtual void PlayersRefreshComplete() {
    TorviVanPINVOKE.ISteamMatchmakingPlayersResponse_PlayersRefreshComplete(swigCPtr);
  }
}

public partial class ISteamMatchmakingRulesResponse : IDisposable {
  /// <summary>
  /// This mirrors the player response for rule queries. RulesResponded is called once per rule and
  /// value pair, followed by either RulesRefreshComplete or RulesFailedToRespond.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(ISteamMatchmakingRulesResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISteamMatchmakingRulesResponse() {
    Dispose();
  }

  public virtual void RulesResponded(string pchRule, string pchValue) {
    TorviVanPINVOKE.ISteamMatchmakingRulesResponse_RulesResponded(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchRule).swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchValue).swigCPtr);
  }

  public virtual void RulesFailedToRespond() {
    TorviVanPINVOKE.ISteamMatchmakingRulesResponse_RulesFailedToRespond(swigCPtr);
  }

  public virtual void RulesRefreshComplete() {
    TorviVanPINVOKE.ISteamMatchmakingRulesResponse_RulesRefreshComplete(swigCPtr);
  }
}

}
