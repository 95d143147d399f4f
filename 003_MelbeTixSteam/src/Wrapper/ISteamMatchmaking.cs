/*
 * Wraps a native matchmaking interface pointer held in swigCPtr and exposes each operation as a
 * virtual method that forwards to a matching TorviVanPINVOKE function, always passing that pointer
 * first. Before each call, strings go through SWIGStringMarshal, enums are cast to int, and
 * CSteamID and SWIGTYPE wrapper arguments are reduced to native handles with their getCPtr
 * methods. Every method that takes a CSteamID argument checks SWIGPendingException after the
 * native call and throws what it retrieves instead of returning. Results come back as plain
 * values, as new CSteamID objects, or as ANSI strings copied by Marshal.PtrToStringAnsi.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class ISteamMatchmaking : IDisposable {
  /// <summary>
  /// Native interface pointer passed as the first argument of every call below; a HandleRef pairs
  /// the pointer with its managed wrapper so the wrapper stays reachable for the duration of each
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Static rather than instance so a null wrapper can be passed: null yields a HandleRef over
  /// IntPtr.Zero, which reaches native code as a zero pointer instead of raising
  /// NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(ISteamMatchmaking obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Sends finalization through Dispose, so an instance that is never explicitly disposed still
  /// runs the same cleanup path when collected.
  /// </summary>
  ~ISteamMatchmaking() {
    Dispose();
  }

  public virtual int GetFavoriteGameCount() {
    int ret = TorviVanPINVOKE.ISteamMatchmaking_GetFavoriteGameCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The six SWIGTYPE arguments are handed over as native pointers through their getCPtr methods;
  /// nothing is read back in this method, and only the bool result is returned.
  /// </summary>
  public virtual bool GetFavoriteGame(int iGame, SWIGTYPE_p_unsigned_int pnAppID, SWIGTYPE_p_unsigned_int pnIP, SWIGTYPE_p_unsigned_short pnConnPort, SWIGTYPE_p_unsigned_short pnQueryPort, SWIGTYPE_p_unsigned_int punFlags, SWIGTYPE_p_unsigned_int pRTime32LastPlayedOnServer) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_GetFavoriteGame(swigCPtr, iGame, SWIGTYPE_p_unsigned_int.getCPtr(pnAppID), SWIGTYPE_p_unsigned_int.getCPtr(pnIP), SWIGTYPE_p_unsigned_short.getCPtr(pnConnPort), SWIGTYPE_p_unsigned_short.getCPtr(pnQueryPort), SWIGTYPE_p_unsigned_int.getCPtr(punFlags), SWIGTYPE_p_unsigned_int.getCPtr(pRTime32LastPlayedOnServer));
    return ret;
  }

  /// <summary>
  /// Ports are ushort, so C# limits them to 0–65535 before the call; the IP and flag values pass
  /// through unchanged and the native int result is returned as is.
  /// </summary>
  public virtual int AddFavoriteGame(uint nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags, uint rTime32LastPlayedOnServer) {
    int ret = TorviVanPINVOKE.ISteamMatchmaking_AddFavoriteGame(swigCPtr, nAppID, nIP, nConnPort, nQueryPort, unFlags, rTime32LastPlayedOnServer);
    return ret;
  }

  public virtual bool RemoveFavoriteGame(uint nAppID, uint nIP, ushort nConnPort, ushort nQueryPort, uint unFlags) {
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_RemoveFavoriteGame(swigCPtr, nAppID, nIP, nConnPort, nQueryPort, unFlags);
    return ret;
  }

  /// <summary>
  /// Returns the native 64-bit result unchanged; the AddRequestLobbyList* methods below are
  /// separate native calls on the same swigCPtr and are not applied by this method itself.
  /// </summary>
  public virtual ulong RequestLobbyList() {
    ulong ret = TorviVanPINVOKE.ISteamMatchmaking_RequestLobbyList(swigCPtr);
    return ret;
  }

  public virtual void AddRequestLobbyListStringFilter(string pchKeyToMatch, string pchValueToMatch, ELobbyComparison eComparisonType) {
    // Each string gets its own SWIGStringMarshal instance, and the comparison enum is cast to int,
    // so its underlying numeric value is what crosses the boundary.
    TorviVanPINVOKE.ISteamMatchmaking_AddRequestLobbyListStringFilter(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchKeyToMatch).swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchValueToMatch).swigCPtr, (int)eComparisonType);
  }

  public virtual void AddRequestLobbyListNumericalFilter(string pchKeyToMatch, int nValueToMatch, ELobbyComparison eComparisonType) {
    TorviVanPINVOKE.ISteamMatchmaking_AddRequestLobbyListNumericalFilter(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchKeyToMatch).swigCPtr, nValueToMatch, (int)eComparisonType);
  }

  public virtual void AddRequestLobbyListNearValueFilter(string pchKeyToMatch, int nValueToBeCloseTo) {
    TorviVanPINVOKE.ISteamMatchmaking_AddRequestLobbyListNearValueFilter(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchKeyToMatch).swigCPtr, nValueToBeCloseTo);
  }

  public virtual void AddRequestLobbyListFilterSlotsAvailable(int nSlotsAvailable) {
    // The count is passed without range checks, so zero or negative values reach the native call
    // unchanged.
    TorviVanPINVOKE.ISteamMatchmaking_AddRequestLobbyListFilterSlotsAvailable(swigCPtr, nSlotsAvailable);
  }

  public virtual void AddRequestLobbyListDistanceFilter(ELobbyDistanceFilter eLobbyDistanceFilter) {
    // Only the enum's int value is sent.
    TorviVanPINVOKE.ISteamMatchmaking_AddRequestLobbyListDistanceFilter(swigCPtr, (int)eLobbyDistanceFilter);
  }

  public virtual void AddRequestLobbyListResultCountFilter(int cMaxResults) {
    // As with the slots filter, cMaxResults is forwarded unchecked.
    TorviVanPINVOKE.ISteamMatchmaking_AddRequestLobbyListResultCountFilter(swigCPtr, cMaxResults);
  }

  public virtual CSteamID GetLobbyByIndex(int iLobby) {
    // Unlike the methods that take a CSteamID, this one does not test SWIGPendingException; it
    // wraps the returned native value in a new CSteamID, passing true.
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamMatchmaking_GetLobbyByIndex(swigCPtr, iLobby), true);
    return ret;
  }

  public virtual ulong CreateLobby(ELobbyType eLobbyType, int cMaxMembers) {
    ulong ret = TorviVanPINVOKE.ISteamMatchmaking_CreateLobby(swigCPtr, (int)eLobbyType, cMaxMembers);
    return ret;
  }

  /// <summary>
  /// The result is stored before the pending-exception test; when an exception is pending,
  /// Retrieve's exception is thrown and ret is discarded. The methods after this one repeat the
  /// same pattern.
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
    // The new CSteamID is built before the pending check, so if an exception is pending the
    // freshly wrapped result is dropped without being returned.
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamMatchmaking_GetLobbyMemberByIndex(swigCPtr, CSteamID.getCPtr(steamIDLobby), iMember), true);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetLobbyData(CSteamID steamIDLobby, string pchKey) {
    // PtrToStringAnsi copies the native text up to its first zero byte into a managed string; a
    // zero pointer from the native call becomes null rather than an empty string.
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

  public virtual bool GetLobbyDataByIndex(CSteamID steamIDLobby, int iLobbyData, string pchKey, int cchKeyBufferSize, string pchValue, int cchValueBufferSize) {
    // Both strings are marshaled the same way as the key arguments of the other methods, and the
    // two buffer sizes are passed unchanged as separate int arguments.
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
    // Same string copy as GetLobbyData, with a second CSteamID selecting the member whose key is
    // looked up.
    string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamMatchmaking_GetLobbyMemberData(swigCPtr, CSteamID.getCPtr(steamIDLobby), CSteamID.getCPtr(steamIDUser), new TorviVanPINVOKE.SWIGStringMarshal(pchKey).swigCPtr));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetLobbyMemberData(CSteamID steamIDLobby, string pchKey, string pchValue) {
    // Takes only the lobby id, with no user id, unlike GetLobbyMemberData.
    TorviVanPINVOKE.ISteamMatchmaking_SetLobbyMemberData(swigCPtr, CSteamID.getCPtr(steamIDLobby), new TorviVanPINVOKE.SWIGStringMarshal(pchKey).swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchValue).swigCPtr);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool SendLobbyChatMsg(CSteamID steamIDLobby, SWIGTYPE_p_void pvMsgBody, int cubMsgBody) {
    // The body pointer and its byte length travel as separate arguments; nothing here checks that
    // cubMsgBody matches the memory behind pvMsgBody.
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_SendLobbyChatMsg(swigCPtr, CSteamID.getCPtr(steamIDLobby), SWIGTYPE_p_void.getCPtr(pvMsgBody), cubMsgBody);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetLobbyChatEntry(CSteamID steamIDLobby, int iChatID, CSteamID pSteamIDUser, SWIGTYPE_p_void pvData, int cubData, SWIGTYPE_p_EChatEntryType peChatEntryType) {
    // pSteamIDUser, pvData and peChatEntryType are passed as native pointers alongside cubData;
    // the native int result is returned unchanged.
    int ret = TorviVanPINVOKE.ISteamMatchmaking_GetLobbyChatEntry(swigCPtr, CSteamID.getCPtr(steamIDLobby), iChatID, CSteamID.getCPtr(pSteamIDUser), SWIGTYPE_p_void.getCPtr(pvData), cubData, SWIGTYPE_p_EChatEntryType.getCPtr(peChatEntryType));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool RequestLobbyData(CSteamID steamIDLobby) {
    // Only the bool returned by the native call reaches the caller.
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_RequestLobbyData(swigCPtr, CSteamID.getCPtr(steamIDLobby));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetLobbyGameServer(CSteamID steamIDLobby, uint unGameServerIP, ushort unGameServerPort, CSteamID steamIDGameServer) {
    // The server IP is a plain uint and the port a ushort limited to 0–65535; both are forwarded
    // as given, together with the server's CSteamID handle.
    TorviVanPINVOKE.ISteamMatchmaking_SetLobbyGameServer(swigCPtr, CSteamID.getCPtr(steamIDLobby), unGameServerIP, unGameServerPort, CSteamID.getCPtr(steamIDGameServer));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetLobbyGameServer(CSteamID steamIDLobby, SWIGTYPE_p_unsigned_int punGameServerIP, SWIGTYPE_p_unsigned_short punGameServerPort, CSteamID psteamIDGameServer) {
    // The IP, port and server id arguments are passed as native pointers; the method returns only
    // the native bool.
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_GetLobbyGameServer(swigCPtr, CSteamID.getCPtr(steamIDLobby), SWIGTYPE_p_unsigned_int.getCPtr(punGameServerIP), SWIGTYPE_p_unsigned_short.getCPtr(punGameServerPort), CSteamID.getCPtr(psteamIDGameServer));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetLobbyMemberLimit(CSteamID steamIDLobby, int cMaxMembers) {
    // cMaxMembers is forwarded without validation.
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
    // The lobby type enum is cast to int, matching how CreateLobby sends it.
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_SetLobbyType(swigCPtr, CSteamID.getCPtr(steamIDLobby), (int)eLobbyType);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetLobbyJoinable(CSteamID steamIDLobby, bool bLobbyJoinable) {
    // The C# bool is passed directly to the native function.
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_SetLobbyJoinable(swigCPtr, CSteamID.getCPtr(steamIDLobby), bLobbyJoinable);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CSteamID GetLobbyOwner(CSteamID steamIDLobby) {
    // Wraps the native result in a new CSteamID, passing true, before the pending-exception test.
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamMatchmaking_GetLobbyOwner(swigCPtr, CSteamID.getCPtr(steamIDLobby)), true);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetLobbyOwner(CSteamID steamIDLobby, CSteamID steamIDNewOwner) {
    // Both ids are reduced to native handles with CSteamID.getCPtr; a null CSteamID becomes a zero
    // pointer.
    bool ret = TorviVanPINVOKE.ISteamMatchmaking_SetLobbyOwner(swigCPtr, CSteamID.getCPtr(steamIDLobby), CSteamID.getCPtr(steamIDNewOwner));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
