using System;

namespace MelbeTix.Steam.Wrapper {


public partial class DlcInstalled_t : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DlcInstalled_t() : this(TorviVanPINVOKE.new_DlcInstalled_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.DlcInstalled_t_k_iCallback_get();

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of
  /// throwing on the managed side.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(DlcInstalled_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DlcInstalled_t() {
    Dispose();
  }

  public uint m_nAppID {
    set {
      TorviVanPINVOKE.DlcInstalled_t_m_nAppID_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.DlcInstalled_t_m_nAppID_get(swigCPtr);
    } 
  }

}

}
