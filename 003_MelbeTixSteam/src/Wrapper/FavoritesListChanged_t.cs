using System;

namespace MelbeTix.Steam.Wrapper {


public partial class FavoritesListChanged_t : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public FavoritesListChanged_t() : this(TorviVanPINVOKE.new_FavoritesListChanged_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.FavoritesListChanged_t_k_iCallback_get();

  internal static System.Runtime.InteropServices.HandleRef getCPtr(FavoritesListChanged_t obj) {
    // The null case yields a HandleRef with no wrapper object and IntPtr.Zero, so native code
    // receives a null pointer instead of the call failing in managed code.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~FavoritesListChanged_t() {
    // Runs Dispose from the finalizer thread when the garbage collector finalizes this wrapper.
    Dispose();
  }

  public uint m_nIP {
    set {
      TorviVanPINVOKE.FavoritesListChanged_t_m_nIP_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.FavoritesListChanged_t_m_nIP_get(swigCPtr);
    } 
  }

  public uint m_nQueryPort {
    set {
      TorviVanPINVOKE.FavoritesListChanged_t_m_nQueryPort_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.FavoritesListChanged_t_m_nQueryPort_get(swigCPtr);
    } 
  }

  public uint m_nConnPort {
    set {
      TorviVanPINVOKE.FavoritesListChanged_t_m_nConnPort_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.FavoritesListChanged_t_m_nConnPort_get(swigCPtr);
    } 
  }

  public uint m_nAppID {
    set {
      TorviVanPINVOKE.FavoritesListChanged_t_m_nAppID_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.FavoritesListChanged_t_m_nAppID_get(swigCPtr);
    } 
  }

  public uint m_nFlags {
    set {
      TorviVanPINVOKE.FavoritesListChanged_t_m_nFlags_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.FavoritesListChanged_t_m_nFlags_get(swigCPtr);
    } 
  }

  public bool m_bAdd {
    set {
      TorviVanPINVOKE.FavoritesListChanged_t_m_bAdd_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.FavoritesListChanged_t_m_bAdd_get(swigCPtr);
    } 
  }

}

}
