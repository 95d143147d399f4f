/*
 * Lets managed subclasses receive four native user callbacks. The constructor creates the native
 * adapter and then connects directors. Reflection finds which of the four handlers a subclass
 * overrides, and for each one a delegate is passed to native code, which later calls the Swig
 * trampolines. These wrap the raw pointer, giving null when it is zero, and call the virtual
 * handler. When a handler's own body is reached from a subclass it uses the explicit native entry
 * point, while the Base methods always call the native implementation directly. The CCallback
 * members expose the native registration objects as wrappers.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class UserCallbackAdapter : CallbackAdapter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The native object must exist before SwigDirectorConnect runs, since the connect call passes
  /// swigCPtr along with the delegates.
  /// </summary>
  public UserCallbackAdapter() : this(TorviVanPINVOKE.new_UserCallbackAdapter(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null adapter becomes a zero-pointer HandleRef for native calls.
  /// </summary>
  internal static HandleRef getCPtr(UserCallbackAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserCallbackAdapter() {
    Dispose();
  }

  /// <summary>
  /// Each read returns a new wrapper around the native member, or null if its pointer is zero; the
  /// setter passes the given wrapper's pointer, which is zero for null.
  /// </summary>
  public SWIGTYPE_p_CCallbackT_UserCallbackAdapter_PersonaStateChange_t_false_t m_CallbackPersonaStateChange {
    set {
      TorviVanPINVOKE.UserCallbackAdapter_m_CallbackPersonaStateChange_set(swigCPtr, SWIGTYPE_p_CCallbackT_UserCallbackAdapter_PersonaStateChange_t_false_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TorviVanPINVOKE.UserCallbackAdapter_m_CallbackPersonaStateChange_get(swigCPtr);
      SWIGTYPE_p_CCallbackT_UserCallbackAdapter_PersonaStateChange_t_false_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CCallbackT_UserCallbackAdapter_PersonaStateChange_t_false_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Calls the native implementation directly, whatever the runtime type, so an override can reach
  /// it without dispatch.
  /// </summary>
  public void OnPersonaStateChangeBase(PersonaStateChange_t pParam) {
    TorviVanPINVOKE.UserCallbackAdapter_OnPersonaStateChangeBase(swigCPtr, PersonaStateChange_t.getCPtr(pParam));
  }

  /// <summary>
  /// On a plain UserCallbackAdapter this takes the normal native entry point. Reached from a
  /// subclass, typically through base.OnPersonaStateChange, it takes the explicit one, so the
  /// native side does not route the call back through the director into the override again.
  /// </summary>
  public virtual void OnPersonaStateChange(PersonaStateChange_t pParam) {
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

  /// <summary>
  /// One delegate type per handler, all with the same shape: the native struct arrives as a raw
  /// pointer.
  /// </summary>
  public delegate void SwigDelegateUserCallbackAdapter_0(IntPtr pParam);
  public delegate void SwigDelegateUserCallbackAdapter_1(IntPtr pParam);
  public delegate void SwigDelegateUserCallbackAdapter_2(IntPtr pParam);
  public delegate void SwigDelegateUserCallbackAdapter_3(IntPtr pParam);

  /// <summary>
  /// Kept as fields so the delegates stay reachable as long as this adapter, since native code
  /// holds function pointers to them; a field stays null when its handler is not overridden.
  /// </summary>
  private SwigDelegateUserCallbackAdapter_0 swigDelegate0;
  private SwigDelegateUserCallbackAdapter_1 swigDelegate1;
  private SwigDelegateUserCallbackAdapter_2 swigDelegate2;
  private SwigDelegateUserCallbackAdapter_3 swigDelegate3;

  /// <summary>
  /// Only overridden handlers get a delegate; for a subclass that overrides just
  /// OnGameOverlayActivated, swigDelegate1 is set and the other three are passed as null.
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
    TorviVanPINVOKE.UserCallbackAdapter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// GetMethod with the exact parameter types finds the most derived declaration among public and
  /// non-public instance methods. If no subclass overrides the handler, that declaration is in
  /// UserCallbackAdapter itself, and IsSubclassOf is false because a type is not a subclass of
  /// itself. The lookup cannot come back null for the four names used, since this class declares
  /// them.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(UserCallbackAdapter));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Runs when native code fires the callback: a zero pointer becomes null, any other is wrapped
  /// and handed to the virtual handler, so the subclass override runs.
  /// </summary>
  private void SwigDirectorOnPersonaStateChange(IntPtr pParam) {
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
  /// Parameter lists for the reflection lookup; they must match the handler signatures exactly, or
  /// GetMethod returns null.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(PersonaStateChange_t) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(GameOverlayActivated_t) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(GameServerChangeRequested_t) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(GameLobbyJoinRequested_t) };
}

}
