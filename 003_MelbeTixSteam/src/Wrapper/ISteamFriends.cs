/*
 * Wraps a native friends interface handle (swigCPtr) in a managed class whose methods forward each
 * call to a matching TorviVanPINVOKE function, passing the handle first. Wrapper arguments go
 * through their static getCPtr, strings go through a new TorviVanPINVOKE.SWIGStringMarshal, and
 * returned char pointers are read with Marshal.PtrToStringAnsi. Every method here that passes a
 * CSteamID checks TorviVanPINVOKE.SWIGPendingException afterwards and throws what it holds, so
 * that failure surfaces as a managed exception rather than as a return value. The properties are
 * thin views over the virtual getters and the setter.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class ISteamFriends : IDisposable {
  /// <summary>
  /// Native handle for this object; every forwarded call passes it as the first argument, and
  /// getCPtr returns it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A null wrapper becomes a HandleRef over IntPtr.Zero, so callers can pass a missing object as a
  /// zero pointer instead of getting a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ISteamFriends obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose during finalization, which also covers instances never disposed explicitly.
  /// </summary>
  ~ISteamFriends() {
    Dispose();
  }

  /// <summary>
  /// Reads and writes go through the virtual GetPersonaName and SetPersonaName, so a subclass
  /// override also changes what the property does.
  /// </summary>
  public string PersonaName {
    get {
      return GetPersonaName();
    }
    set {
      SetPersonaName(value);
    }
  }

  /// <summary>
  /// Read-only, like ClanCount below; neither has a setter in this class.
  /// </summary>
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

  /// <summary>
  /// The returned pointer is read as an ANSI string; a zero pointer yields null, not an empty
  /// string.
  /// </summary>
  public virtual string GetPersonaName() {
    string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamFriends_GetPersonaName(swigCPtr));
    return ret;
  }

  /// <summary>
  /// The name is wrapped in a new TorviVanPINVOKE.SWIGStringMarshal on each call and only its
  /// swigCPtr is passed on; no pending-exception check follows.
  /// </summary>
  public virtual void SetPersonaName(string pchPersonaName) {
    TorviVanPINVOKE.ISteamFriends_SetPersonaName(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchPersonaName).swigCPtr);
  }

  public virtual EPersonaState GetPersonaState() {
    EPersonaState ret = (EPersonaState)TorviVanPINVOKE.ISteamFriends_GetPersonaState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the same iFriendFlags int as GetFriendByIndex and HasFriend, passed through unchanged.
  /// </summary>
  public virtual int GetFriendCount(int iFriendFlags) {
    int ret = TorviVanPINVOKE.ISteamFriends_GetFriendCount(swigCPtr, iFriendFlags);
    return ret;
  }

  /// <summary>
  /// Always returns a new CSteamID built from the native pointer with true as the second argument;
  /// there is no zero-pointer test, so this never returns null.
  /// </summary>
  public virtual CSteamID GetFriendByIndex(int iFriend, int iFriendFlags) {
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamFriends_GetFriendByIndex(swigCPtr, iFriend, iFriendFlags), true);
    return ret;
  }

  /// <summary>
  /// The native int is cast to EFriendRelationship, and C# enum casts do not range-check, so a
  /// value outside 0..6 comes back as that raw number.
  /// </summary>
  public virtual EFriendRelationship GetFriendRelationship(CSteamID steamIDFriend) {
    EFriendRelationship ret = (EFriendRelationship)TorviVanPINVOKE.ISteamFriends_GetFriendRelationship(swigCPtr, CSteamID.getCPtr(steamIDFriend));
    // If a pending exception is recorded after the call, it is retrieved and thrown and ret is
    // discarded; the same check follows every call in this class that passes a CSteamID.
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual EPersonaState GetFriendPersonaState(CSteamID steamIDFriend) {
    EPersonaState ret = (EPersonaState)TorviVanPINVOKE.ISteamFriends_GetFriendPersonaState(swigCPtr, CSteamID.getCPtr(steamIDFriend));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts the result the same way as GetPersonaName, but the pending-exception check runs
  /// before the string is returned.
  /// </summary>
  public virtual string GetFriendPersonaName(CSteamID steamIDFriend) {
    string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamFriends_GetFriendPersonaName(swigCPtr, CSteamID.getCPtr(steamIDFriend)));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// eAvatarSize is a plain int, not an enum, so any value is passed through, and the native int
  /// comes back as is.
  /// </summary>
  public virtual int GetFriendAvatar(CSteamID steamIDFriend, int eAvatarSize) {
    int ret = TorviVanPINVOKE.ISteamFriends_GetFriendAvatar(swigCPtr, CSteamID.getCPtr(steamIDFriend), eAvatarSize);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pFriendGameInfo is passed as a handle through FriendGameInfo_t.getCPtr; the managed return is
  /// only the native bool.
  /// </summary>
  public virtual bool GetFriendGamePlayed(CSteamID steamIDFriend, FriendGameInfo_t pFriendGameInfo) {
    bool ret = TorviVanPINVOKE.ISteamFriends_GetFriendGamePlayed(swigCPtr, CSteamID.getCPtr(steamIDFriend), FriendGameInfo_t.getCPtr(pFriendGameInfo));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts the returned pointer like GetFriendPersonaName and passes iPersonaName through
  /// unchanged.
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

  /// <summary>
  /// Backs the ClanCount property; the index given to GetClanByIndex is a plain int with no bounds
  /// check here.
  /// </summary>
  public virtual int GetClanCount() {
    int ret = TorviVanPINVOKE.ISteamFriends_GetClanCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like GetFriendByIndex, this always returns a new CSteamID constructed with true, with no
  /// zero-pointer test.
  /// </summary>
  public virtual CSteamID GetClanByIndex(int iClan) {
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamFriends_GetClanByIndex(swigCPtr, iClan), true);
    return ret;
  }

  public virtual string GetClanName(CSteamID steamIDClan) {
    string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamFriends_GetClanName(swigCPtr, CSteamID.getCPtr(steamIDClan)));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with GetFriendFromSourceByIndex, which takes the same steamIDSource plus an index;
  /// neither method checks the index on the managed side.
  /// </summary>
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

  /// <summary>
  /// Being void, it reports nothing back except by throwing a pending exception after the call.
  /// </summary>
  public virtual void SetInGameVoiceSpeaking(CSteamID steamIDUser, bool bSpeaking) {
    TorviVanPINVOKE.ISteamFriends_SetInGameVoiceSpeaking(swigCPtr, CSteamID.getCPtr(steamIDUser), bSpeaking);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows this call or the web-page and store variants below; only
  /// ActivateGameOverlayToUser, which passes a CSteamID, has one.
  /// </summary>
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
  /// nAppID is passed as an unsigned int with no conversion.
  /// </summary>
  public virtual void ActivateGameOverlayToStore(uint nAppID) {
    TorviVanPINVOKE.ISteamFriends_ActivateGameOverlayToStore(swigCPtr, nAppID);
  }
}

}
