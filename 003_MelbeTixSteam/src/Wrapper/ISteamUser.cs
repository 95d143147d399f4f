/*
 * Wraps a native user object. Each method passes swigCPtr and its converted arguments to a
 * TorviVanPINVOKE entry point, casts integer results to the enum it declares, and returns them.
 * The calls that take a CSteamID or CGameID then check SWIGPendingException and throw whatever the
 * native side recorded; the other calls return without that check. Voice and ticket methods report
 * byte counts through out parameters that the native call fills. SteamID and HSteamUser are
 * read-only shortcuts that call the native side again on every read.
 */
namespace MelbeTix.Steam.Wrapper {
public partial class ISteamUser : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ISteamUser obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISteamUser() {
    Dispose();
  }

  /// <summary>
  /// Each read builds a new owning CSteamID, so repeated reads give separate wrappers, and each one
  /// is released on its own Dispose or finalization.
  /// </summary>
  public CSteamID SteamID
  {
        get { return GetSteamID();}
  }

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

  public virtual CSteamID GetSteamID() {
    // Passing true gives the wrapper ownership, so its Dispose in SWIGProxyLifetime.cs hands this
    // pointer to delete_CSteamID.
    CSteamID ret = new CSteamID(TorviVanPINVOKE.ISteamUser_GetSteamID(swigCPtr), true);
    return ret;
  }

  public virtual int InitiateGameConnection(SWIGTYPE_p_void pAuthBlob, int cbMaxAuthBlob, CSteamID steamIDGameServer, uint unIPServer, ushort usPortServer, bool bSecure) {
    int ret = TorviVanPINVOKE.ISteamUser_InitiateGameConnection(swigCPtr, SWIGTYPE_p_void.getCPtr(pAuthBlob), cbMaxAuthBlob, CSteamID.getCPtr(steamIDGameServer), unIPServer, usPortServer, bSecure);
    // An exception recorded during the native call is thrown here, so ret is returned only when
    // none is pending.
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void TerminateGameConnection(uint unIPServer, ushort usPortServer) {
    TorviVanPINVOKE.ISteamUser_TerminateGameConnection(swigCPtr, unIPServer, usPortServer);
  }

  /// <summary>
  /// pchExtraInfo crosses as a SWIGStringMarshal pointer; the two-argument overload below calls the
  /// separate __SWIG_1 entry point and sends no string.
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

  public virtual EVoiceResult GetAvailableVoice(out uint pcbCompressed, out uint pcbUncompressed) {
    // The native int is cast straight to EVoiceResult, and a value with no named member still
    // casts without an error.
    EVoiceResult ret = (EVoiceResult)TorviVanPINVOKE.ISteamUser_GetAvailableVoice(swigCPtr, out pcbCompressed, out pcbUncompressed);
    return ret;
  }

  /// <summary>
  /// Compressed and uncompressed output each have their own buffer, capacity and out byte count;
  /// both bool flags are passed through unchanged.
  /// </summary>
  public virtual EVoiceResult GetVoice(bool bWantCompressed, SWIGTYPE_p_void pDestBuffer, uint cbDestBufferSize, out uint nBytesWritten, bool bWantUncompressed, SWIGTYPE_p_void pUncompressedDestBuffer, uint cbUncompressedDestBufferSize, out uint nUncompressBytesWritten) {
    EVoiceResult ret = (EVoiceResult)TorviVanPINVOKE.ISteamUser_GetVoice(swigCPtr, bWantCompressed, SWIGTYPE_p_void.getCPtr(pDestBuffer), cbDestBufferSize, out nBytesWritten, bWantUncompressed, SWIGTYPE_p_void.getCPtr(pUncompressedDestBuffer), cbUncompressedDestBufferSize, out nUncompressBytesWritten);
    return ret;
  }

  public virtual EVoiceResult DecompressVoice(SWIGTYPE_p_void pCompressed, uint cbCompressed, SWIGTYPE_p_void pDestBuffer, uint cbDestBufferSize, out uint nBytesWritten) {
    EVoiceResult ret = (EVoiceResult)TorviVanPINVOKE.ISteamUser_DecompressVoice(swigCPtr, SWIGTYPE_p_void.getCPtr(pCompressed), cbCompressed, SWIGTYPE_p_void.getCPtr(pDestBuffer), cbDestBufferSize, out nBytesWritten);
    return ret;
  }

  public virtual uint GetAuthSessionTicket(SWIGTYPE_p_void pTicket, int cbMaxTicket, out uint pcbTicket) {
    // The uint result and pcbTicket are separate outputs of the same native call, and cbMaxTicket
    // is forwarded as given.
    uint ret = TorviVanPINVOKE.ISteamUser_GetAuthSessionTicket(swigCPtr, SWIGTYPE_p_void.getCPtr(pTicket), cbMaxTicket, out pcbTicket);
    return ret;
  }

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

  public virtual EUserHasLicenseForAppResult UserHasLicenseForApp(CSteamID steamID, uint appID) {
    EUserHasLicenseForAppResult ret = (EUserHasLicenseForAppResult)TorviVanPINVOKE.ISteamUser_UserHasLicenseForApp(swigCPtr, CSteamID.getCPtr(steamID), appID);
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
