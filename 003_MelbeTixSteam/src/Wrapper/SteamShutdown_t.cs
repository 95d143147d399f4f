/*
 * Wraps a native struct with no exposed fields, adding the callback id fetched from the native
 * library at type initialization and the pointer accessor used by native calls.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class SteamShutdown_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SteamShutdown_t() : this(TorviVanPINVOKE.new_SteamShutdown_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.SteamShutdown_t_k_iCallback_get();
  internal static HandleRef getCPtr(SteamShutdown_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SteamShutdown_t() {
    Dispose();
  }

}

}
