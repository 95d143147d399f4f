/*
 * Wraps a native struct that exposes no fields here; it adds only the native callback id, read
 * once at type initialization, and a pointer accessor that tolerates null.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class SteamServersConnected_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SteamServersConnected_t() : this(TorviVanPINVOKE.new_SteamServersConnected_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.SteamServersConnected_t_k_iCallback_get();
  internal static HandleRef getCPtr(SteamServersConnected_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SteamServersConnected_t() {
    Dispose();
  }

}

}
