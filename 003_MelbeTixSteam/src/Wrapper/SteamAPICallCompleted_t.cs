/*
 * Mirrors a native structure through one field, m_hAsyncCall; the constructor allocates a native
 * instance, and the finalizer routes cleanup through Dispose.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class SteamAPICallCompleted_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SteamAPICallCompleted_t() : this(TorviVanPINVOKE.new_SteamAPICallCompleted_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.SteamAPICallCompleted_t_k_iCallback_get();
  internal static HandleRef getCPtr(SteamAPICallCompleted_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SteamAPICallCompleted_t() {
    Dispose();
  }

  /// <summary>
  /// Each access crosses into native code, so two reads can differ if native code changes the field
  /// between them.
  /// </summary>
  public ulong m_hAsyncCall {
    set {
      TorviVanPINVOKE.SteamAPICallCompleted_t_m_hAsyncCall_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.SteamAPICallCompleted_t_m_hAsyncCall_get(swigCPtr);
      return ret;
    } 
  }

}

}
