/*
 * Holds a native address as an opaque handle that can be passed back to native calls through
 * getCPtr, but gives no way to read or free what it points to.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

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

}
