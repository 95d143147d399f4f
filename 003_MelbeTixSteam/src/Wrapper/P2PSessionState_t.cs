/*
 * Proxies a native P2P session-state record. The public constructor allocates a record through
 * new_P2PSessionState_t and owns it, while the internal constructor adopts an existing pointer
 * with whatever ownership its caller chooses. Every property reads or writes the native field
 * through a TorviVanPINVOKE getter or setter, so nothing is cached in managed memory. Dispose
 * releases an owned record at most once and clears the handle, and the finalizer calls it as a
 * fallback.
 */
using System;

namespace MelbeTix.Steam.Wrapper {


public partial class P2PSessionState_t : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will call delete_P2PSessionState_t; false leaves a borrowed
  /// record to its owner.
  /// </summary>
  internal P2PSessionState_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef keeps this wrapper reachable until each platform-invoke call that receives it
    // has returned.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(P2PSessionState_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~P2PSessionState_t() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises an explicit Dispose with the finalizer or another thread. Because the
    // flag is cleared before the delete and the handle is then zeroed, any later call does nothing
    // but SuppressFinalize.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_P2PSessionState_t(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Once Dispose has run, the finalizer is not queued again for this object.
      GC.SuppressFinalize(this);
    }
  }

  public byte m_bConnectionActive {
    set {
      TorviVanPINVOKE.P2PSessionState_t_m_bConnectionActive_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.P2PSessionState_t_m_bConnectionActive_get(swigCPtr);
    } 
  }

  public byte m_bConnecting {
    set {
      TorviVanPINVOKE.P2PSessionState_t_m_bConnecting_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.P2PSessionState_t_m_bConnecting_get(swigCPtr);
    } 
  }

  public byte m_eP2PSessionError {
    set {
      TorviVanPINVOKE.P2PSessionState_t_m_eP2PSessionError_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.P2PSessionState_t_m_eP2PSessionError_get(swigCPtr);
    } 
  }

  public byte m_bUsingRelay {
    set {
      TorviVanPINVOKE.P2PSessionState_t_m_bUsingRelay_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.P2PSessionState_t_m_bUsingRelay_get(swigCPtr);
    } 
  }

  public int m_nBytesQueuedForSend {
    set {
      TorviVanPINVOKE.P2PSessionState_t_m_nBytesQueuedForSend_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.P2PSessionState_t_m_nBytesQueuedForSend_get(swigCPtr);
    } 
  }

  public int m_nPacketsQueuedForSend {
    set {
      TorviVanPINVOKE.P2PSessionState_t_m_nPacketsQueuedForSend_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.P2PSessionState_t_m_nPacketsQueuedForSend_get(swigCPtr);
    } 
  }

  public uint m_nRemoteIP {
    set {
      TorviVanPINVOKE.P2PSessionState_t_m_nRemoteIP_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.P2PSessionState_t_m_nRemoteIP_get(swigCPtr);
    } 
  }

  public ushort m_nRemotePort {
    set {
      TorviVanPINVOKE.P2PSessionState_t_m_nRemotePort_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.P2PSessionState_t_m_nRemotePort_get(swigCPtr);
    } 
  }

  public P2PSessionState_t() : this(TorviVanPINVOKE.new_P2PSessionState_t(), true) {
  }

}

}
