/*
 * Exposes a native socket-status structure to managed code. The public constructor allocates a new
 * native instance, and each property reads or writes its field straight in native memory through
 * the stored handle, so nothing is cached on the managed side.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class SocketStatusCallback_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SocketStatusCallback_t() : this(TorviVanPINVOKE.new_SocketStatusCallback_t(), true) {
  }

  /// <summary>
  /// Read once from native code when the type is initialised and fixed for the rest of the process.
  /// </summary>
  public static readonly int k_iCallback = TorviVanPINVOKE.SocketStatusCallback_t_k_iCallback_get();
  internal static HandleRef getCPtr(SocketStatusCallback_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the collector finalizes an object that a caller never disposed.
  /// </summary>
  ~SocketStatusCallback_t() {
    Dispose();
  }

  public uint m_hSocket {
    set {
      TorviVanPINVOKE.SocketStatusCallback_t_m_hSocket_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.SocketStatusCallback_t_m_hSocket_get(swigCPtr);
      return ret;
    } 
  }

  public uint m_hListenSocket {
    set {
      TorviVanPINVOKE.SocketStatusCallback_t_m_hListenSocket_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.SocketStatusCallback_t_m_hListenSocket_get(swigCPtr);
      return ret;
    } 
  }

  public CSteamID m_steamIDRemote {
    set {
      TorviVanPINVOKE.SocketStatusCallback_t_m_steamIDRemote_set(swigCPtr, CSteamID.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TorviVanPINVOKE.SocketStatusCallback_t_m_steamIDRemote_get(swigCPtr);
      // A zero address comes back as null; otherwise each get builds a fresh CSteamID, so two
      // reads never return the same object.
      CSteamID ret = (cPtr == IntPtr.Zero) ? null : new CSteamID(cPtr, false);
      return ret;
    } 
  }

  public int m_eSNetSocketState {
    set {
      TorviVanPINVOKE.SocketStatusCallback_t_m_eSNetSocketState_set(swigCPtr, value);
    } 
    get {
      int ret = TorviVanPINVOKE.SocketStatusCallback_t_m_eSNetSocketState_get(swigCPtr);
      return ret;
    } 
  }

}

}
