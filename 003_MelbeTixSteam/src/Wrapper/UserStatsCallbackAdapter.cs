/*
 * Managed face of a native callback object for three user stats events: stats received, stats
 * stored and achievement stored. The constructor allocates the native object and then connects
 * delegates, so native code can call back into managed overrides. Only methods that a subclass
 * overrides get a delegate; the others are passed as null. Native calls arrive as raw pointers.
 * Each is wrapped in an event object and dispatched to the virtual On... method that a subclass
 * overrides.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {

public partial class UserStatsCallbackAdapter : CallbackAdapter {
  /// <summary>
  /// Handle to the native object. Every property and native call goes through it, so it must be set
  /// before SwigDirectorConnect runs.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Hides the base class getCPtr. A null adapter yields a zero handle instead of throwing.
  /// </summary>
  internal new static HandleRef getCPtr(UserStatsCallbackAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer falls back to Dispose when the object is collected without being disposed
  /// explicitly.
  /// </summary>
  ~UserStatsCallbackAdapter() {
    Dispose();
  }

  /// <summary>
  /// Native callback registration for stats received. The getter builds a new wrapper on each read
  /// and returns null for a zero pointer. It passes false, unlike the true used when this code
  /// allocates an object itself.
  /// </summary>
  public SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsReceived_t_false_t m_CallbackUserStatsReceived { 
    get {
      IntPtr cPtr = TorviVanPINVOKE.UserStatsCallbackAdapter_m_CallbackUserStatsReceived_get(swigCPtr);
      SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsReceived_t_false_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsReceived_t_false_t(cPtr, false);
      return ret;
    } 
    set {
      TorviVanPINVOKE.UserStatsCallbackAdapter_m_CallbackUserStatsReceived_set(swigCPtr, SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsReceived_t_false_t.getCPtr(value));
    } 
  }

  /// <summary>
  /// Calls the native implementation directly, with no managed dispatch.
  /// </summary>
  public void OnUserStatsReceivedBase(UserStatsReceived_t pParam) {
    TorviVanPINVOKE.UserStatsCallbackAdapter_OnUserStatsReceivedBase(swigCPtr, UserStatsReceived_t.getCPtr(pParam));
  }

  /// <summary>
  /// An exact UserStatsCallbackAdapter instance uses the normal native call; any subclass uses the
  /// explicit variant. With the explicit variant, a derived override that calls
  /// base.OnUserStatsReceived reaches the native implementation instead of being dispatched back to
  /// itself.
  /// </summary>
  public virtual void OnUserStatsReceived(UserStatsReceived_t pParam) {
    if (this.GetType() == typeof(UserStatsCallbackAdapter)) TorviVanPINVOKE.UserStatsCallbackAdapter_OnUserStatsReceived(swigCPtr, UserStatsReceived_t.getCPtr(pParam)); else TorviVanPINVOKE.UserStatsCallbackAdapter_OnUserStatsReceivedSwigExplicitUserStatsCallbackAdapter(swigCPtr, UserStatsReceived_t.getCPtr(pParam));
  }

  /// <summary>
  /// Same pattern as m_CallbackUserStatsReceived, applied to the stats-stored registration.
  /// </summary>
  public SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsStored_t_false_t m_CallbackUserStatsStored { 
    get {
      IntPtr cPtr = TorviVanPINVOKE.UserStatsCallbackAdapter_m_CallbackUserStatsStored_get(swigCPtr);
      SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsStored_t_false_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsStored_t_false_t(cPtr, false);
      return ret;
    } 
    set {
      TorviVanPINVOKE.UserStatsCallbackAdapter_m_CallbackUserStatsStored_set(swigCPtr, SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsStored_t_false_t.getCPtr(value));
    } 
  }

  public void OnUserStatsStoredBase(UserStatsStored_t pParam) {
    TorviVanPINVOKE.UserStatsCallbackAdapter_OnUserStatsStoredBase(swigCPtr, UserStatsStored_t.getCPtr(pParam));
  }

  /// <summary>
  /// Same exact-type check as OnUserStatsReceived, choosing between the virtual and the explicit
  /// native call.
  /// </summary>
  public virtual void OnUserStatsStored(UserStatsStored_t pParam) {
    if (this.GetType() == typeof(UserStatsCallbackAdapter)) TorviVanPINVOKE.UserStatsCallbackAdapter_OnUserStatsStored(swigCPtr, UserStatsStored_t.getCPtr(pParam)); else TorviVanPINVOKE.UserStatsCallbackAdapter_OnUserStatsStoredSwigExplicitUserStatsCallbackAdapter(swigCPtr, UserStatsStored_t.getCPtr(pParam));
  }

  public SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserAchievementStored_t_false_t m_CallbackAchievementStored { 
    get {
      IntPtr cPtr = TorviVanPINVOKE.UserStatsCallbackAdapter_m_CallbackAchievementStored_get(swigCPtr);
      SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserAchievementStored_t_false_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserAchievementStored_t_false_t(cPtr, false);
      return ret;
    } 
    set {
      TorviVanPINVOKE.UserStatsCallbackAdapter_m_CallbackAchievementStored_set(swigCPtr, SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserAchievementStored_t_false_t.getCPtr(value));
    } 
  }

  public void OnAchievementStoredBase(UserAchievementStored_t pParam) {
    TorviVanPINVOKE.UserStatsCallbackAdapter_OnAchievementStoredBase(swigCPtr, UserAchievementStored_t.getCPtr(pParam));
  }

  /// <summary>
  /// Same exact-type check, applied to the achievement-stored call.
  /// </summary>
  public virtual void OnAchievementStored(UserAchievementStored_t pParam) {
    if (this.GetType() == typeof(UserStatsCallbackAdapter)) TorviVanPINVOKE.UserStatsCallbackAdapter_OnAchievementStored(swigCPtr, UserAchievementStored_t.getCPtr(pParam)); else TorviVanPINVOKE.UserStatsCallbackAdapter_OnAchievementStoredSwigExplicitUserStatsCallbackAdapter(swigCPtr, UserAchievementStored_t.getCPtr(pParam));
  }

  /// <summary>
  /// Native-facing signatures; each receives the event as a raw pointer, which the matching
  /// SwigDirector method wraps.
  /// </summary>
  public delegate void SwigDelegateUserStatsCallbackAdapter_0(IntPtr pParam);
  public delegate void SwigDelegateUserStatsCallbackAdapter_1(IntPtr pParam);
  public delegate void SwigDelegateUserStatsCallbackAdapter_2(IntPtr pParam);

  /// <summary>
  /// Held in instance fields so the delegates stay reachable, and are not garbage collected, while
  /// native code may still call them. Each stays null unless the matching method is overridden.
  /// </summary>
  private SwigDelegateUserStatsCallbackAdapter_0 swigDelegate0;
  private SwigDelegateUserStatsCallbackAdapter_1 swigDelegate1;
  private SwigDelegateUserStatsCallbackAdapter_2 swigDelegate2;

  /// <summary>
  /// Exact parameter lists for the reflection lookup, so GetMethod picks the overload that takes
  /// the event type.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(UserStatsReceived_t) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(UserStatsStored_t) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(UserAchievementStored_t) };

  /// <summary>
  /// Allocates the native object, passing true, and then connects the delegates. Connecting needs
  /// the native handle, so these two steps must stay in this order.
  /// </summary>
  public UserStatsCallbackAdapter() : this(TorviVanPINVOKE.new_UserStatsCallbackAdapter(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Example: a subclass that overrides only OnUserStatsStored gets swigDelegate1, while
  /// swigDelegate0 and swigDelegate2 stay null. All three are handed to native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnUserStatsReceived", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateUserStatsCallbackAdapter_0(SwigDirectorOnUserStatsReceived);
    if (SwigDerivedClassHasMethod("OnUserStatsStored", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateUserStatsCallbackAdapter_1(SwigDirectorOnUserStatsStored);
    if (SwigDerivedClassHasMethod("OnAchievementStored", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateUserStatsCallbackAdapter_2(SwigDirectorOnAchievementStored);
    TorviVanPINVOKE.UserStatsCallbackAdapter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Finds the method with the given parameter types on the runtime type, public or not, and
  /// returns true only if its declaring type derives from UserStatsCallbackAdapter. For a plain
  /// instance, or a subclass without an override, the declaring type is the base class itself, and
  /// IsSubclassOf returns false when a type is compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(UserStatsCallbackAdapter));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native code. A zero pointer becomes null; otherwise the pointer is wrapped
  /// with false, and the call goes through virtual dispatch to the override.
  /// </summary>
  private void SwigDirectorOnUserStatsReceived(IntPtr pParam) {
    OnUserStatsReceived((pParam == IntPtr.Zero) ? null : new UserStatsReceived_t(pParam, false));
  }

  private void SwigDirectorOnUserStatsStored(IntPtr pParam) {
    OnUserStatsStored((pParam == IntPtr.Zero) ? null : new UserStatsStored_t(pParam, false));
  }

  private void SwigDirectorOnAchievementStored(IntPtr pParam) {
    OnAchievementStored((pParam == IntPtr.Zero) ? null : new UserAchievementStored_t(pParam, false));
  }

}

}
