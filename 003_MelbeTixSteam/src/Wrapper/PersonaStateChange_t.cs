/*
 * Proxies a native persona-change record with the same ownership and at-most-once Dispose as the
 * other wrappers. Its two properties read and write the native fields directly, with no managed
 * copy.
 */
using System;

namespace MelbeTix.Steam.Wrapper {


public partial class PersonaStateChange_t : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PersonaStateChange_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(PersonaStateChange_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~PersonaStateChange_t() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_PersonaStateChange_t(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read from native code once, when the type is initialised, and fixed after that; it needs no
  /// instance and no handle.
  /// </summary>
  public static readonly int k_iCallback = TorviVanPINVOKE.PersonaStateChange_t_k_iCallback_get();

  public ulong m_ulSteamID {
    set {
      TorviVanPINVOKE.PersonaStateChange_t_m_ulSteamID_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.PersonaStateChange_t_m_ulSteamID_get(swigCPtr);
    } 
  }

  public int m_nChangeFlags {
    set {
      TorviVanPINVOKE.PersonaStateChange_t_m_nChangeFlags_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.PersonaStateChange_t_m_nChangeFlags_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership, so Dispose or the finalizer hands it to
  /// delete_PersonaStateChange_t.
  /// </summary>
  public PersonaStateChange_t() : this(TorviVanPINVOKE.new_PersonaStateChange_t(), true) {
  }

}

}
