/*
 * Managed view of a native auth ticket validation response: the ID of the checked user and the
 * session response code. Both are read and written through the native handle.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {

public partial class ValidateAuthTicketResponse_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ValidateAuthTicketResponse_t() : this(TorviVanPINVOKE.new_ValidateAuthTicketResponse_t(), true) {
  }

  /// <summary>
  /// Static value read from native code once, when the type initialises.
  /// </summary>
  public static readonly int k_iCallback = TorviVanPINVOKE.ValidateAuthTicketResponse_t_k_iCallback_get();
  internal static HandleRef getCPtr(ValidateAuthTicketResponse_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ValidateAuthTicketResponse_t() {
    Dispose();
  }

  /// <summary>
  /// Every read creates a new CSteamID wrapper, or returns null for a zero pointer.
  /// </summary>
  public CSteamID m_SteamID { 
    get {
      IntPtr cPtr = TorviVanPINVOKE.ValidateAuthTicketResponse_t_m_SteamID_get(swigCPtr);
      CSteamID ret = (cPtr == IntPtr.Zero) ? null : new CSteamID(cPtr, false);
      return ret;
    } 
    set {
      TorviVanPINVOKE.ValidateAuthTicketResponse_t_m_SteamID_set(swigCPtr, CSteamID.getCPtr(value));
    } 
  }

  /// <summary>
  /// Crosses the native boundary as an int: cast to EAuthSessionResponse when read, and back to int
  /// when written.
  /// </summary>
  public EAuthSessionResponse m_eAuthSessionResponse { 
    get {
      EAuthSessionResponse ret = (EAuthSessionResponse)TorviVanPINVOKE.ValidateAuthTicketResponse_t_m_eAuthSessionResponse_get(swigCPtr);
      return ret;
    } 
    set {
      TorviVanPINVOKE.ValidateAuthTicketResponse_t_m_eAuthSessionResponse_set(swigCPtr, (int)value);
    } 
  }

}

}
