/*
 * Mirrors a native struct as a managed object that stores no field values itself: each property
 * getter and setter is one TorviVanPINVOKE call on swigCPtr, so every read reflects the native
 * memory at that moment. The public constructor takes its pointer from new_ClientGameServerDeny_t,
 * k_iCallback is read once when the type initializes, and getCPtr hands the pointer to other
 * wrappers' native calls.
 */
using System;

namespace MelbeTix.Steam.Wrapper {


public partial class ClientGameServerDeny_t : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call that receives it returns, so the
  /// finalizer cannot run while such a call is still using the pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ClientGameServerDeny_t() : this(TorviVanPINVOKE.new_ClientGameServerDeny_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.ClientGameServerDeny_t_k_iCallback_get();

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ClientGameServerDeny_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClientGameServerDeny_t() {
    Dispose();
  }

  public uint m_uAppID {
    set {
      TorviVanPINVOKE.ClientGameServerDeny_t_m_uAppID_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.ClientGameServerDeny_t_m_uAppID_get(swigCPtr);
    } 
  }

  public uint m_unGameServerIP {
    set {
      TorviVanPINVOKE.ClientGameServerDeny_t_m_unGameServerIP_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.ClientGameServerDeny_t_m_unGameServerIP_get(swigCPtr);
    } 
  }

  public ushort m_usGameServerPort {
    set {
      TorviVanPINVOKE.ClientGameServerDeny_t_m_usGameServerPort_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.ClientGameServerDeny_t_m_usGameServerPort_get(swigCPtr);
    } 
  }

  public ushort m_bSecure {
    set {
      TorviVanPINVOKE.ClientGameServerDeny_t_m_bSecure_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.ClientGameServerDeny_t_m_bSecure_get(swigCPtr);
    } 
  }

  public uint m_uReason {
    set {
      TorviVanPINVOKE.ClientGameServerDeny_t_m_uReason_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.ClientGameServerDeny_t_m_uReason_get(swigCPtr);
    } 
  }

}

}
