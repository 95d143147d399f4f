/*
 * Declares a family of opaque pointer wrappers that all follow one pattern. Each stores a native
 * address in a private HandleRef, can be built from an address only inside the assembly, and hands
 * that address back to interop calls through getCPtr. None of them reads the pointed-to data,
 * frees it or tracks its lifetime. The separate classes keep pointers of different native types
 * from being mixed up at compile time.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Nothing here reads or writes the value at the address; the class only carries the address.
/// </summary>
public class SWIGTYPE_p_int {
  /// <summary>
  /// HandleRef pairs the address with its wrapper, so the garbage collector cannot collect the
  /// wrapper while a P/Invoke call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Internal, so only code in this assembly can turn a raw address into a wrapper; the field is
  /// set here once and never reassigned.
  /// </summary>
  internal SWIGTYPE_p_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Leaves subclasses with a zero address and no wrapper object in the HandleRef, so getCPtr on
  /// such an instance yields the same value as on null.
  /// </summary>
  protected SWIGTYPE_p_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Static so it can accept null: a null wrapper becomes a zero pointer instead of a
  /// NullReferenceException. HandleRef is a struct, so callers get a copy.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Two wrappers built from one address are separate objects and Equals is not overridden, so
/// compare getCPtr(a).Handle with getCPtr(b).Handle, not the wrappers.
/// </summary>
public class SWIGTYPE_p_gameserveritem_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_gameserveritem_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_gameserveritem_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_gameserveritem_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Only an address is held; nothing in this class calls through it or installs it anywhere.
/// </summary>
public class SWIGTYPE_p_SteamAPIWarningMessageHook_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SteamAPIWarningMessageHook_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SteamAPIWarningMessageHook_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SteamAPIWarningMessageHook_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Code outside the assembly can hold and pass these wrappers around but cannot read the address,
/// since getCPtr and the address constructor are internal.
/// </summary>
public class SWIGTYPE_p_ISteamGameServer {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ISteamGameServer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ISteamGameServer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ISteamGameServer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// With no Dispose or finalizer, dropping the wrapper leaves the native object untouched; its
/// lifetime is handled entirely outside this class.
/// </summary>
public class SWIGTYPE_p_ISteamMasterServerUpdater {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ISteamMasterServerUpdater(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ISteamMasterServerUpdater() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ISteamMasterServerUpdater obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Not sealed, but a derived class can only start from the protected constructor, which gives it a
/// zero address.
/// </summary>
public class SWIGTYPE_p_ISteamGameServerStats {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ISteamGameServerStats(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ISteamGameServerStats() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ISteamGameServerStats obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Whatever lies at the address cannot be read through this class; only native calls given the
/// handle can use it.
/// </summary>
public class SWIGTYPE_p_EChatEntryType {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_EChatEntryType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_EChatEntryType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_EChatEntryType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// A zero address passed to the internal constructor is stored as is, so both such a wrapper and a
/// null reference reach native code as a zero pointer.
/// </summary>
public class SWIGTYPE_p_EMatchMakingServerResponse {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_EMatchMakingServerResponse(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_EMatchMakingServerResponse() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_EMatchMakingServerResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Nothing here registers, runs or removes anything; the class only carries the address to native
/// calls.
/// </summary>
public class SWIGTYPE_p_CCallbackT_UserCallbackAdapter_PersonaStateChange_t_false_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CCallbackT_UserCallbackAdapter_PersonaStateChange_t_false_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CCallbackT_UserCallbackAdapter_PersonaStateChange_t_false_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CCallbackT_UserCallbackAdapter_PersonaStateChange_t_false_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Because the address never changes after construction, one wrapper can be kept and reused across
/// many native calls.
/// </summary>
public class SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameOverlayActivated_t_false_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameOverlayActivated_t_false_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameOverlayActivated_t_false_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameOverlayActivated_t_false_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameServerChangeRequested_t_false_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameServerChangeRequested_t_false_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameServerChangeRequested_t_false_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameServerChangeRequested_t_false_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameLobbyJoinRequested_t_false_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameLobbyJoinRequested_t_false_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameLobbyJoinRequested_t_false_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CCallbackT_UserCallbackAdapter_GameLobbyJoinRequested_t_false_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// With no public members besides the type itself, outside code can only receive instances from
/// wrapper methods or derive from the class.
/// </summary>
public class SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsReceived_t_false_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsReceived_t_false_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsReceived_t_false_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsReceived_t_false_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsStored_t_false_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsStored_t_false_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsStored_t_false_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserStatsStored_t_false_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Converting to and from the native address is the whole behaviour here; ToString, Equals and
/// GetHashCode are not overridden.
/// </summary>
public class SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserAchievementStored_t_false_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserAchievementStored_t_false_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserAchievementStored_t_false_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CCallbackT_UserStatsCallbackAdapter_UserAchievementStored_t_false_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
