using System;

namespace MelbeTix.Steam.Wrapper {


public partial class IPCountry_t : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The struct exposes no fields here, so only its callback id and native allocation are usable
  /// from managed code.
  /// </summary>
  public IPCountry_t() : this(TorviVanPINVOKE.new_IPCountry_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.IPCountry_t_k_iCallback_get();

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IPCountry_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPCountry_t() {
    Dispose();
  }
}

}
