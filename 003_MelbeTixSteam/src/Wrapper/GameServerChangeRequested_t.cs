using System;

namespace MelbeTix.Steam.Wrapper {


public partial class GameServerChangeRequested_t : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GameServerChangeRequested_t() : this(TorviVanPINVOKE.new_GameServerChangeRequested_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.GameServerChangeRequested_t_k_iCallback_get();

  internal static System.Runtime.InteropServices.HandleRef getCPtr(GameServerChangeRequested_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GameServerChangeRequested_t() {
    Dispose();
  }

  public string m_rgchServer {
    set {
      // Each assignment wraps the value in a new SWIGStringMarshal and passes its swigCPtr to the
      // native setter.
      TorviVanPINVOKE.GameServerChangeRequested_t_m_rgchServer_set(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(value).swigCPtr);
    } 
    get {
      // Marshal.PtrToStringAnsi copies the native characters up to the first zero byte into a new
      // managed string, and returns null if the native getter yields a zero pointer.
      string ret = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(TorviVanPINVOKE.GameServerChangeRequested_t_m_rgchServer_get(swigCPtr));
      return ret;
    } 
  }

  public string m_rgchPassword {
    set {
      TorviVanPINVOKE.GameServerChangeRequested_t_m_rgchPassword_set(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(value).swigCPtr);
    } 
    get {
      string ret = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(TorviVanPINVOKE.GameServerChangeRequested_t_m_rgchPassword_get(swigCPtr));
      return ret;
    } 
  }

}

}
