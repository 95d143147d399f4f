/*
 * Wraps a native lobby search result record whose only field is a count, accessed through
 * TorviVanPINVOKE on each read or write.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class LobbyMatchList_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LobbyMatchList_t() : this(TorviVanPINVOKE.new_LobbyMatchList_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.LobbyMatchList_t_k_iCallback_get();

  internal static HandleRef getCPtr(LobbyMatchList_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LobbyMatchList_t() {
    Dispose();
  }

  /// <summary>
  /// Unsigned, so it cannot go below zero; assigning a negative int needs an explicit cast.
  /// </summary>
  public uint m_nLobbiesMatching {
    set {
      TorviVanPINVOKE.LobbyMatchList_t_m_nLobbiesMatching_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.LobbyMatchList_t_m_nLobbiesMatching_get(swigCPtr);
      return ret;
    } 
  }

}

}
