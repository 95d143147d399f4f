using System;

namespace MelbeTix.Steam.Wrapper{

public partial class ISteamClient : IDisposable
{
  /// <summary>
  /// HandleRef keeps this object alive for the duration of each native call made with the pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ISteamClient obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISteamClient() {
    Dispose();
  }
  
  /// <summary>
  /// The int is returned as the native call produced it; the class treats no value as an error, so
  /// a caller has to judge it before passing it on as hSteamPipe.
  /// </summary>
  public virtual int CreateSteamPipe() {
    int ret = TorviVanPINVOKE.ISteamClient_CreateSteamPipe(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged; nothing in this class invalidates or forgets the
  /// handle afterwards.
  /// </summary>
  public virtual bool BReleaseSteamPipe(int hSteamPipe) {
    bool ret = TorviVanPINVOKE.ISteamClient_BReleaseSteamPipe(swigCPtr, hSteamPipe);
    return ret;
  }

  public virtual int ConnectToGlobalUser(int hSteamPipe) {
    int ret = TorviVanPINVOKE.ISteamClient_ConnectToGlobalUser(swigCPtr, hSteamPipe);
    return ret;
  }

  /// <summary>
  /// phSteamPipe goes through SWIGTYPE_p_int.getCPtr, so passing null hands native code a zero
  /// pointer; eAccountType is cast to its underlying int for the call.
  /// </summary>
  public virtual int CreateLocalUser(SWIGTYPE_p_int phSteamPipe, MelbeTix.Steam.Wrapper.EAccountType eAccountType) {
    int ret = TorviVanPINVOKE.ISteamClient_CreateLocalUser(swigCPtr, SWIGTYPE_p_int.getCPtr(phSteamPipe), (int)eAccountType);
    return ret;
  }

  /// <summary>
  /// Void native call; no result or pending-exception check follows it.
  /// </summary>
  public virtual void ReleaseUser(int hSteamPipe, int hUser) {
    TorviVanPINVOKE.ISteamClient_ReleaseUser(swigCPtr, hSteamPipe, hUser);
  }

  public virtual MelbeTix.Steam.Wrapper.ISteamUser GetISteamUser(int hSteamUser, int hSteamPipe, string pchVersion) {
    // A new SWIGStringMarshal is built for pchVersion on every call, and its swigCPtr is what the
    // native function receives.
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamUser(swigCPtr, hSteamUser, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    // A zero pointer becomes null, so callers have to test the result; any other pointer gets a
    // new ISteamUser created with false, giving a distinct object on each call even for the same
    // native pointer.
    MelbeTix.Steam.Wrapper.ISteamUser ret = (cPtr == IntPtr.Zero) ? null : new MelbeTix.Steam.Wrapper.ISteamUser(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_ISteamGameServer GetISteamGameServer(int hSteamUser, int hSteamPipe, string pchVersion) {
    // Same null-or-new-wrapper rule as GetISteamUser, with SWIGTYPE_p_ISteamGameServer as the
    // wrapper type.
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamGameServer(swigCPtr, hSteamUser, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    SWIGTYPE_p_ISteamGameServer ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ISteamGameServer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// unIP and usPort are passed as raw numbers; no byte-order conversion or range check happens
  /// here.
  /// </summary>
  public virtual void SetLocalIPBinding(uint unIP, ushort usPort) {
    TorviVanPINVOKE.ISteamClient_SetLocalIPBinding(swigCPtr, unIP, usPort);
  }

  public virtual MelbeTix.Steam.Wrapper.ISteamFriends GetISteamFriends(int hSteamUser, int hSteamPipe, string pchVersion) {
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamFriends(swigCPtr, hSteamUser, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    MelbeTix.Steam.Wrapper.ISteamFriends ret = (cPtr == IntPtr.Zero) ? null : new MelbeTix.Steam.Wrapper.ISteamFriends(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the other interface getters, this one takes only a pipe handle and no user handle.
  /// </summary>
  public virtual MelbeTix.Steam.Wrapper.ISteamUtils GetISteamUtils(int hSteamPipe, string pchVersion) {
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamUtils(swigCPtr, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    MelbeTix.Steam.Wrapper.ISteamUtils ret = (cPtr == IntPtr.Zero) ? null : new MelbeTix.Steam.Wrapper.ISteamUtils(cPtr, false);
    return ret;
  }

  public virtual MelbeTix.Steam.Wrapper.ISteamMatchmaking GetISteamMatchmaking(int hSteamUser, int hSteamPipe, string pchVersion) {
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamMatchmaking(swigCPtr, hSteamUser, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    MelbeTix.Steam.Wrapper.ISteamMatchmaking ret = (cPtr == IntPtr.Zero) ? null : new MelbeTix.Steam.Wrapper.ISteamMatchmaking(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_ISteamMasterServerUpdater GetISteamMasterServerUpdater(int hSteamUser, int hSteamPipe, string pchVersion) {
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamMasterServerUpdater(swigCPtr, hSteamUser, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    SWIGTYPE_p_ISteamMasterServerUpdater ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ISteamMasterServerUpdater(cPtr, false);
    return ret;
  }

  public virtual MelbeTix.Steam.Wrapper.ISteamMatchmakingServers GetISteamMatchmakingServers(int hSteamUser, int hSteamPipe, string pchVersion) {
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamMatchmakingServers(swigCPtr, hSteamUser, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    MelbeTix.Steam.Wrapper.ISteamMatchmakingServers ret = (cPtr == IntPtr.Zero) ? null : new MelbeTix.Steam.Wrapper.ISteamMatchmakingServers(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_void GetISteamGenericInterface(int hSteamUser, int hSteamPipe, string pchVersion) {
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamGenericInterface(swigCPtr, hSteamUser, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public virtual MelbeTix.Steam.Wrapper.ISteamUserStats GetISteamUserStats(int hSteamUser, int hSteamPipe, string pchVersion) {
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamUserStats(swigCPtr, hSteamUser, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    MelbeTix.Steam.Wrapper.ISteamUserStats ret = (cPtr == IntPtr.Zero) ? null : new MelbeTix.Steam.Wrapper.ISteamUserStats(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_ISteamGameServerStats GetISteamGameServerStats(int hSteamuser, int hSteamPipe, string pchVersion) {
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamGameServerStats(swigCPtr, hSteamuser, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    SWIGTYPE_p_ISteamGameServerStats ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ISteamGameServerStats(cPtr, false);
    return ret;
  }

  public virtual MelbeTix.Steam.Wrapper.ISteamApps GetISteamApps(int hSteamUser, int hSteamPipe, string pchVersion) {
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamApps(swigCPtr, hSteamUser, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    MelbeTix.Steam.Wrapper.ISteamApps ret = (cPtr == IntPtr.Zero) ? null : new MelbeTix.Steam.Wrapper.ISteamApps(cPtr, false);
    return ret;
  }

  public virtual MelbeTix.Steam.Wrapper.ISteamNetworking GetISteamNetworking(int hSteamUser, int hSteamPipe, string pchVersion) {
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamNetworking(swigCPtr, hSteamUser, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    MelbeTix.Steam.Wrapper.ISteamNetworking ret = (cPtr == IntPtr.Zero) ? null : new MelbeTix.Steam.Wrapper.ISteamNetworking(cPtr, false);
    return ret;
  }

  public virtual MelbeTix.Steam.Wrapper.ISteamRemoteStorage GetISteamRemoteStorage(int hSteamuser, int hSteamPipe, string pchVersion) {
    IntPtr cPtr = TorviVanPINVOKE.ISteamClient_GetISteamRemoteStorage(swigCPtr, hSteamuser, hSteamPipe, new TorviVanPINVOKE.SWIGStringMarshal(pchVersion).swigCPtr);
    MelbeTix.Steam.Wrapper.ISteamRemoteStorage ret = (cPtr == IntPtr.Zero) ? null : new MelbeTix.Steam.Wrapper.ISteamRemoteStorage(cPtr, false);
    return ret;
  }

  public virtual void RunFrame() {
    // Takes no arguments beyond the client pointer and reports nothing back.
    TorviVanPINVOKE.ISteamClient_RunFrame(swigCPtr);
  }

  public virtual uint GetIPCCallCount() {
    // Returns the native counter as a uint unchanged; the class keeps no count of its own.
    uint ret = TorviVanPINVOKE.ISteamClient_GetIPCCallCount(swigCPtr);
    return ret;
  }

  public virtual void SetWarningMessageHook(SWIGTYPE_p_SteamAPIWarningMessageHook_t pFunction) {
    // pFunction goes through getCPtr, so null becomes a zero pointer passed to native code.
    TorviVanPINVOKE.ISteamClient_SetWarningMessageHook(swigCPtr, SWIGTYPE_p_SteamAPIWarningMessageHook_t.getCPtr(pFunction));
    // Checked right after the native call: if TorviVanPINVOKE recorded an exception during it,
    // Retrieve returns that exception and it is thrown here; no other method in this class makes
    // such a check.
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
