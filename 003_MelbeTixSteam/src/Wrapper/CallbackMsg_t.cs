/*
 * Managed view of a native callback message. Each property reads or writes its field in native
 * memory through swigCPtr, so no value is copied into this object. m_hSteamUser, m_iCallback and
 * m_cubParam are plain ints, while m_pubParam is a pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper
{

public partial class CallbackMsg_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public CallbackMsg_t() : this(TorviVanPINVOKE.new_CallbackMsg_t(), true) {
  }

  internal static HandleRef getCPtr(CallbackMsg_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CallbackMsg_t() {
    Dispose();
  }
  public int m_hSteamUser {
    set {
      TorviVanPINVOKE.CallbackMsg_t_m_hSteamUser_set(swigCPtr, value);
    } 
    get {
      int ret = TorviVanPINVOKE.CallbackMsg_t_m_hSteamUser_get(swigCPtr);
      return ret;
    } 
  }

  public int m_iCallback {
    set {
      TorviVanPINVOKE.CallbackMsg_t_m_iCallback_set(swigCPtr, value);
    } 
    get {
      int ret = TorviVanPINVOKE.CallbackMsg_t_m_iCallback_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A get returns null for a zero pointer. Otherwise it returns a new wrapper built with false
  /// around the native address. Because every get creates a fresh wrapper, compare the addresses
  /// rather than the wrapper objects.
  /// </summary>
  public SWIGTYPE_p_unsigned_char m_pubParam {
    set {
      TorviVanPINVOKE.CallbackMsg_t_m_pubParam_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TorviVanPINVOKE.CallbackMsg_t_m_pubParam_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public int m_cubParam {
    set {
      TorviVanPINVOKE.CallbackMsg_t_m_cubParam_set(swigCPtr, value);
    } 
    get {
      int ret = TorviVanPINVOKE.CallbackMsg_t_m_cubParam_get(swigCPtr);
      return ret;
    } 
  }

}
}
