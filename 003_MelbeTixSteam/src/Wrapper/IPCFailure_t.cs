using System;

namespace MelbeTix.Steam.Wrapper {


public partial class IPCFailure_t : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IPCFailure_t() : this(TorviVanPINVOKE.new_IPCFailure_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.IPCFailure_t_k_iCallback_get();

  public enum EFailureType {
    k_EFailureFlushedCallbackQueue,
    k_EFailurePipeFail
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IPCFailure_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPCFailure_t() {
    Dispose();
  }

  /// <summary>
  /// Stored as a raw byte, not EFailureType, so readers cast it: a value of 1 maps to
  /// k_EFailurePipeFail because the enum numbers its members 0 and 1.
  /// </summary>
  public byte m_eFailureType {
    set {
      TorviVanPINVOKE.IPCFailure_t_m_eFailureType_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.IPCFailure_t_m_eFailureType_get(swigCPtr);
    } 
  }

}

}
