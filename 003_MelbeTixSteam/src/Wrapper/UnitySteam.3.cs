namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An opaque pointer holder with no accessors; it only carries a native pointer into calls through
/// getCPtr.
/// </summary>
public class SWIGTYPE_p_p_MatchMakingKeyValuePair_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_MatchMakingKeyValuePair_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_MatchMakingKeyValuePair_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_MatchMakingKeyValuePair_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_unsigned_char {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_unsigned_int {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_unsigned_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_unsigned_long_long {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_unsigned_long_long(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_long_long() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_long_long obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_unsigned_short {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_unsigned_short(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_short() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_void {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public partial class SocketStatusCallback_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Allocates a new native struct and passes true, marking this wrapper as its owner.
  /// </summary>
  public SocketStatusCallback_t() : this(TorviVanPINVOKE.new_SocketStatusCallback_t(), true) {
  }

  /// <summary>
  /// Read from native once, during type initialization. If the native library cannot be loaded, the
  /// first use of this type fails with a TypeInitializationException, not at the call site.
  /// </summary>
  public static readonly int k_iCallback = TorviVanPINVOKE.SocketStatusCallback_t_k_iCallback_get();
  /// <summary>
  /// A null wrapper becomes a HandleRef to IntPtr.Zero, so native code receives a null pointer
  /// instead of the call throwing.
  /// </summary>
  internal static HandleRef getCPtr(SocketStatusCallback_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer routes to Dispose, so an owned native struct is still released when callers
  /// never dispose.
  /// </summary>
  ~SocketStatusCallback_t() {
    Dispose();
  }

  public uint m_hSocket {
    set {
      TorviVanPINVOKE.SocketStatusCallback_t_m_hSocket_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.SocketStatusCallback_t_m_hSocket_get(swigCPtr);
      return ret;
    } 
  }

  public uint m_hListenSocket {
    set {
      TorviVanPINVOKE.SocketStatusCallback_t_m_hListenSocket_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.SocketStatusCallback_t_m_hListenSocket_get(swigCPtr);
      return ret;
    } 
  }

  public CSteamID m_steamIDRemote {
    set {
      TorviVanPINVOKE.SocketStatusCallback_t_m_steamIDRemote_set(swigCPtr, CSteamID.getCPtr(value));
    } 
    get {
      // The CSteamID wrapper is created with false, so it does not own its native memory. A null
      // native pointer yields null rather than an empty ID.
      IntPtr cPtr = TorviVanPINVOKE.SocketStatusCallback_t_m_steamIDRemote_get(swigCPtr);
      CSteamID ret = (cPtr == IntPtr.Zero) ? null : new CSteamID(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Exposed as a raw int rather than an enum, so callers compare against the numeric state values
  /// themselves.
  /// </summary>
  public int m_eSNetSocketState {
    set {
      TorviVanPINVOKE.SocketStatusCallback_t_m_eSNetSocketState_set(swigCPtr, value);
    } 
    get {
      int ret = TorviVanPINVOKE.SocketStatusCallback_t_m_eSNetSocketState_get(swigCPtr);
      return ret;
    } 
  }

}
public partial class SteamAPICallCompleted_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SteamAPICallCompleted_t() : this(TorviVanPINVOKE.new_SteamAPICallCompleted_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.SteamAPICallCompleted_t_k_iCallback_get();
  internal static HandleRef getCPtr(SteamAPICallCompleted_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SteamAPICallCompleted_t() {
    Dispose();
  }

  public ulong m_hAsyncCall {
    set {
      TorviVanPINVOKE.SteamAPICallCompleted_t_m_hAsyncCall_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.SteamAPICallCompleted_t_m_hAsyncCall_get(swigCPtr);
      return ret;
    } 
  }

}
public partial class SteamServerConnectFailure_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SteamServerConnectFailure_t() : this(TorviVanPINVOKE.new_SteamServerConnectFailure_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.SteamServerConnectFailure_t_k_iCallback_get();
  internal static HandleRef getCPtr(SteamServerConnectFailure_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SteamServerConnectFailure_t() {
    Dispose();
  }

  public EResult m_eResult {
    set {
      TorviVanPINVOKE.SteamServerConnectFailure_t_m_eResult_set(swigCPtr, (int)value);
    } 
    get {
      // The cast does no validation: a native code missing from EResult comes back as a bare
      // number, not an exception.
      EResult ret = (EResult)TorviVanPINVOKE.SteamServerConnectFailure_t_m_eResult_get(swigCPtr);
      return ret;
    } 
  }

}
public partial class SteamServersConnected_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Has no data fields; only its arrival and k_iCallback matter.
  /// </summary>
  public SteamServersConnected_t() : this(TorviVanPINVOKE.new_SteamServersConnected_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.SteamServersConnected_t_k_iCallback_get();
  internal static HandleRef getCPtr(SteamServersConnected_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SteamServersConnected_t() {
    Dispose();
  }

}
public partial class SteamServersDisconnected_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SteamServersDisconnected_t() : this(TorviVanPINVOKE.new_SteamServersDisconnected_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.SteamServersDisconnected_t_k_iCallback_get();
  internal static HandleRef getCPtr(SteamServersDisconnected_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SteamServersDisconnected_t() {
    Dispose();
  }

  public EResult m_eResult {
    set {
      TorviVanPINVOKE.SteamServersDisconnected_t_m_eResult_set(swigCPtr, (int)value);
    } 
    get {
      EResult ret = (EResult)TorviVanPINVOKE.SteamServersDisconnected_t_m_eResult_get(swigCPtr);
      return ret;
    } 
  }

}
public partial class SteamShutdown_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Has no data fields; only its arrival and k_iCallback matter.
  /// </summary>
  public SteamShutdown_t() : this(TorviVanPINVOKE.new_SteamShutdown_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.SteamShutdown_t_k_iCallback_get();
  internal static HandleRef getCPtr(SteamShutdown_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SteamShutdown_t() {
    Dispose();
  }

}
public partial class UserAchievementIconFetched_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UserAchievementIconFetched_t() : this(TorviVanPINVOKE.new_UserAchievementIconFetched_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.UserAchievementIconFetched_t_k_iCallback_get();
  internal static HandleRef getCPtr(UserAchievementIconFetched_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserAchievementIconFetched_t() {
    Dispose();
  }

  /// <summary>
  /// Here the game ID is a CGameID wrapper without ownership, while UserAchievementStored_t carries
  /// the same field as a plain ulong.
  /// </summary>
  public CGameID m_nGameID {
    set {
      TorviVanPINVOKE.UserAchievementIconFetched_t_m_nGameID_set(swigCPtr, CGameID.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TorviVanPINVOKE.UserAchievementIconFetched_t_m_nGameID_get(swigCPtr);
      CGameID ret = (cPtr == IntPtr.Zero) ? null : new CGameID(cPtr, false);
      return ret;
    } 
  }

  public string m_rgchAchievementName {
    set {
      // The managed string is marshalled into a native buffer before the setter is called.
      TorviVanPINVOKE.UserAchievementIconFetched_t_m_rgchAchievementName_set(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(value).swigCPtr);
    } 
    get {
      // PtrToStringAnsi returns null for a zero pointer and decodes the bytes as ANSI, so non-ANSI
      // characters may not round-trip.
      string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.UserAchievementIconFetched_t_m_rgchAchievementName_get(swigCPtr));
      return ret;
    } 
  }

  public bool m_bAchieved {
    set {
      TorviVanPINVOKE.UserAchievementIconFetched_t_m_bAchieved_set(swigCPtr, value);
    } 
    get {
      bool ret = TorviVanPINVOKE.UserAchievementIconFetched_t_m_bAchieved_get(swigCPtr);
      return ret;
    } 
  }

  public int m_nIconHandle {
    set {
      TorviVanPINVOKE.UserAchievementIconFetched_t_m_nIconHandle_set(swigCPtr, value);
    } 
    get {
      int ret = TorviVanPINVOKE.UserAchievementIconFetched_t_m_nIconHandle_get(swigCPtr);
      return ret;
    } 
  }

}
public partial class UserAchievementStored_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UserAchievementStored_t() : this(TorviVanPINVOKE.new_UserAchievementStored_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.UserAchievementStored_t_k_iCallback_get();
  internal static HandleRef getCPtr(UserAchievementStored_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserAchievementStored_t() {
    Dispose();
  }

  /// <summary>
  /// A plain 64-bit value, unlike the CGameID wrapper that UserAchievementIconFetched_t uses for
  /// m_nGameID.
  /// </summary>
  public ulong m_nGameID {
    set {
      TorviVanPINVOKE.UserAchievementStored_t_m_nGameID_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.UserAchievementStored_t_m_nGameID_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bGroupAchievement {
    set {
      TorviVanPINVOKE.UserAchievementStored_t_m_bGroupAchievement_set(swigCPtr, value);
    } 
    get {
      bool ret = TorviVanPINVOKE.UserAchievementStored_t_m_bGroupAchievement_get(swigCPtr);
      return ret;
    } 
  }

  public string m_rgchAchievementName {
    set {
      TorviVanPINVOKE.UserAchievementStored_t_m_rgchAchievementName_set(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(value).swigCPtr);
    } 
    get {
      string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.UserAchievementStored_t_m_rgchAchievementName_get(swigCPtr));
      return ret;
    } 
  }

  public uint m_nCurProgress {
    set {
      TorviVanPINVOKE.UserAchievementStored_t_m_nCurProgress_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.UserAchievementStored_t_m_nCurProgress_get(swigCPtr);
      return ret;
    } 
  }

  public uint m_nMaxProgress {
    set {
      TorviVanPINVOKE.UserAchievementStored_t_m_nMaxProgress_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.UserAchievementStored_t_m_nMaxProgress_get(swigCPtr);
      return ret;
    } 
  }

}
public partial class UserCallbackAdapter : CallbackAdapter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The this(...) chain runs first, so swigCPtr is set before the director hooks are registered
  /// against it.
  /// </summary>
  public UserCallbackAdapter() : this(TorviVanPINVOKE.new_UserCallbackAdapter(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(UserCallbackAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserCallbackAdapter() {
    Dispose();
  }

  public SWIGTYPE_p_CCallbackT_UserCallbackAdapter_PersonaStateChange_t_false_t m_CallbackPersonaStateChange {
    set {
      TorviVanPINVOKE.UserCallbackAdapter_m_CallbackPersonaStateChange_set(swigCPtr, SWIGTYPE_p_CCallbackT_UserCallbackAdapter_PersonaStateChange_t_false_t.getCPtr(value));
    } 
    get {
      // The returned wrapper does not own the native object (false), and it is null when native
      // returns a null pointer.
      IntPtr cPtr = TorviVanPINVOKE.UserCallbackAdapter_m_CallbackPersonaStateChange_get(swigCPtr);
      SWIGTYPE_p_CCallbackT_UserCallbackAdapter_PersonaStateChange_t_false_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CCallbackT_UserCallbackAdapter_PersonaStateChange_t_false_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Always calls the native base implementation directly, whether or not a subclass overrides the
  /// handler.
  /// </summary>
  public void OnPersonaStateChangeBase(PersonaStateChange_t pParam) {
    TorviVanPINVOKE.UserCallbackAdapter_OnPersonaStateChangeBase(swigCPtr, PersonaStateChange_t.getCPtr(pParam));
  }

  public virtual void OnPersonaStateChange(PersonaStateChange_t pParam) {
    // A plain UserCallbackAdapter uses normal native virtual dispatch. A subclass, for example one
    // calling base.OnPersonaStateChange, goes to the explicit native base version instead.
    // Dispatching virtually there would re-enter the director and call the managed override again,
    // recursing without end.
    if (GetType() == typeof(UserCallbackAdapter))
      TorviVanPINVOKE.UserCallbackAdapter_OnPersonaStateChange(swigCPtr, PersonaStateChange_t.getCPtr(pParam));
    else
      TorviVanPINVOKE.UserCallbackAdapter_OnPersonaStateChangeSwigExplicitUserCallbackAdapter(swigCPtr, PersonaStateChange_t.getCPtr(pParam));
  }

  public SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameOverlayActivated_t_false_t m_CallbackGameOverlayActivated {
    set {
      TorviVanPINVOKE.UserCallbackAdapter_m_CallbackGameOverlayActivated_set(swigCPtr, SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameOverlayActivated_t_false_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TorviVanPINVOKE.UserCallbackAdapter_m_CallbackGameOverlayActivated_get(swigCPtr);
      SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameOverlayActivated_t_false_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameOverlayActivated_t_false_t(cPtr, false);
      return ret;
    } 
  }

  public void OnGameOverlayActivatedBase(GameOverlayActivated_t pParam) {
    TorviVanPINVOKE.UserCallbackAdapter_OnGameOverlayActivatedBase(swigCPtr, GameOverlayActivated_t.getCPtr(pParam));
  }

  public virtual void OnGameOverlayActivated(GameOverlayActivated_t pParam) {
    if (GetType() == typeof(UserCallbackAdapter))
      TorviVanPINVOKE.UserCallbackAdapter_OnGameOverlayActivated(swigCPtr, GameOverlayActivated_t.getCPtr(pParam));
    else
      TorviVanPINVOKE.UserCallbackAdapter_OnGameOverlayActivatedSwigExplicitUserCallbackAdapter(swigCPtr, GameOverlayActivated_t.getCPtr(pParam));
  }

  public SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameServerChangeRequested_t_false_t m_CallbackGameServerChangeRequested {
    set {
      TorviVanPINVOKE.UserCallbackAdapter_m_CallbackGameServerChangeRequested_set(swigCPtr, SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameServerChangeRequested_t_false_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TorviVanPINVOKE.UserCallbackAdapter_m_CallbackGameServerChangeRequested_get(swigCPtr);
      SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameServerChangeRequested_t_false_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameServerChangeRequested_t_false_t(cPtr, false);
      return ret;
    } 
  }

  public void OnGameServerChangeRequestedBase(GameServerChangeRequested_t pParam) {
    TorviVanPINVOKE.UserCallbackAdapter_OnGameServerChangeRequestedBase(swigCPtr, GameServerChangeRequested_t.getCPtr(pParam));
  }

  public virtual void OnGameServerChangeRequested(GameServerChangeRequested_t pParam) {
    if (GetType() == typeof(UserCallbackAdapter))
      TorviVanPINVOKE.UserCallbackAdapter_OnGameServerChangeRequested(swigCPtr, GameServerChangeRequested_t.getCPtr(pParam));
    else
      TorviVanPINVOKE.UserCallbackAdapter_OnGameServerChangeRequestedSwigExplicitUserCallbackAdapter(swigCPtr, GameServerChangeRequested_t.getCPtr(pParam));
  }

  public SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameLobbyJoinRequested_t_false_t m_CallbackGameLobbyJoinRequested {
    set {
      TorviVanPINVOKE.UserCallbackAdapter_m_CallbackGameLobbyJoinRequested_set(swigCPtr, SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameLobbyJoinRequested_t_false_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TorviVanPINVOKE.UserCallbackAdapter_m_CallbackGameLobbyJoinRequested_get(swigCPtr);
      SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameLobbyJoinRequested_t_false_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameLobbyJoinRequested_t_false_t(cPtr, false);
      return ret;
    } 
  }

  public void OnGameLobbyJoinRequestedBase(GameLobbyJoinRequested_t pParam) {
    TorviVanPINVOKE.UserCallbackAdapter_OnGameLobbyJoinRequestedBase(swigCPtr, GameLobbyJoinRequested_t.getCPtr(pParam));
  }

  public virtual void OnGameLobbyJoinRequested(GameLobbyJoinRequested_t pParam) {
    if (GetType() == typeof(UserCallbackAdapter))
      TorviVanPINVOKE.UserCallbackAdapter_OnGameLobbyJoinRequested(swigCPtr, GameLobbyJoinRequested_t.getCPtr(pParam));
    else
      TorviVanPINVOKE.UserCallbackAdapter_OnGameLobbyJoinRequestedSwigExplicitUserCallbackAdapter(swigCPtr, GameLobbyJoinRequested_t.getCPtr(pParam));
  }

  public delegate void SwigDelegateUserCallbackAdapter_0(IntPtr pParam);
  public delegate void SwigDelegateUserCallbackAdapter_1(IntPtr pParam);
  public delegate void SwigDelegateUserCallbackAdapter_2(IntPtr pParam);
  public delegate void SwigDelegateUserCallbackAdapter_3(IntPtr pParam);

  private SwigDelegateUserCallbackAdapter_0 swigDelegate0;
  private SwigDelegateUserCallbackAdapter_1 swigDelegate1;
  private SwigDelegateUserCallbackAdapter_2 swigDelegate2;
  private SwigDelegateUserCallbackAdapter_3 swigDelegate3;

  /// <summary>
  /// Each delegate is created only when a subclass overrides the matching handler; otherwise null
  /// is passed and the native side keeps its own behaviour. The delegates live in fields so they
  /// stay reachable for as long as this object does. A delegate held only by a local could be
  /// garbage-collected while native code still calls it.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnPersonaStateChange", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateUserCallbackAdapter_0(SwigDirectorOnPersonaStateChange);
    if (SwigDerivedClassHasMethod("OnGameOverlayActivated", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateUserCallbackAdapter_1(SwigDirectorOnGameOverlayActivated);
    if (SwigDerivedClassHasMethod("OnGameServerChangeRequested", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateUserCallbackAdapter_2(SwigDirectorOnGameServerChangeRequested);
    if (SwigDerivedClassHasMethod("OnGameLobbyJoinRequested", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateUserCallbackAdapter_3(SwigDirectorOnGameLobbyJoinRequested);
    // The four delegates are passed by position and must stay in the order 0 to 3 used by the
    // handlers and swigMethodTypes. Reordering them would route one event to another handler.
    TorviVanPINVOKE.UserCallbackAdapter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// GetMethod matches the exact parameter types. An override with a different signature is not
  /// found, and the lookup falls back to the base declaration, giving false. The result is true
  /// only when the declaring type derives from UserCallbackAdapter.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(UserCallbackAdapter));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnPersonaStateChange(IntPtr pParam) {
    // A null native pointer reaches the handler as null. Otherwise the wrapper is built with
    // false, so it does not own the native struct, and disposing it frees nothing.
    OnPersonaStateChange((pParam == IntPtr.Zero) ? null : new PersonaStateChange_t(pParam, false));
  }

  private void SwigDirectorOnGameOverlayActivated(IntPtr pParam) {
    OnGameOverlayActivated((pParam == IntPtr.Zero) ? null : new GameOverlayActivated_t(pParam, false));
  }

  private void SwigDirectorOnGameServerChangeRequested(IntPtr pParam) {
    OnGameServerChangeRequested((pParam == IntPtr.Zero) ? null : new GameServerChangeRequested_t(pParam, false));
  }

  private void SwigDirectorOnGameLobbyJoinRequested(IntPtr pParam) {
    OnGameLobbyJoinRequested((pParam == IntPtr.Zero) ? null : new GameLobbyJoinRequested_t(pParam, false));
  }

  /// <summary>
  /// Parameter lists for the reflection lookups. Index n pairs with delegate n, and each list must
  /// match its handler's signature exactly.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(PersonaStateChange_t) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(GameOverlayActivated_t) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(GameServerChangeRequested_t) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(GameLobbyJoinRequested_t) };
}

}
