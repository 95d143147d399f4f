/*
 * Managed handle over a native callback object. Every method passes swigCPtr to a TorviVanPINVOKE
 * entry point. The second Run overload also forwards an I/O-failure flag and a call handle.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper
{

public partial class CCallbackBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// A null object maps to a zero pointer, so native code receives a null pointer instead of a
  /// managed NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(CCallbackBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CCallbackBase() {
    Dispose();
  }
  public virtual void Run(SWIGTYPE_p_void pvParam) {
    TorviVanPINVOKE.CCallbackBase_Run__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(pvParam));
  }

  public virtual void Run(SWIGTYPE_p_void pvParam, bool bIOFailure, ulong hSteamAPICall) {
    TorviVanPINVOKE.CCallbackBase_Run__SWIG_1(swigCPtr, SWIGTYPE_p_void.getCPtr(pvParam), bIOFailure, hSteamAPICall);
  }

  public int GetICallback() {
    int ret = TorviVanPINVOKE.CCallbackBase_GetICallback(swigCPtr);
    return ret;
  }

  public virtual int GetCallbackSizeBytes() {
    int ret = TorviVanPINVOKE.CCallbackBase_GetCallbackSizeBytes(swigCPtr);
    return ret;
  }

}
}
