using System;

namespace MelbeTix.Steam.Wrapper {


public partial class GameOverlayActivated_t : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GameOverlayActivated_t() : this(TorviVanPINVOKE.new_GameOverlayActivated_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.GameOverlayActivated_t_k_iCallback_get();

  internal static System.Runtime.InteropServices.HandleRef getCPtr(GameOverlayActivated_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GameOverlayActivated_t() {
    Dispose();
  }

  /// <summary>
  /// Exposed as a byte rather than bool, so callers compare the number themselves; any value from 0
  /// to 255 can be written.
  /// </summary>
  public byte m_bActive {
    set {
      TorviVanPINVOKE.GameOverlayActivated_t_m_bActive_set(swigCPtr, value);
    } 
    get {
      return TorviVanPINVOKE.GameOverlayActivated_t_m_bActive_get(swigCPtr);
    } 
  }

}

}
