/*
 * Wraps a native low-battery record with a single byte field, read and written through native
 * calls on swigCPtr.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class LowBatteryPower_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LowBatteryPower_t() : this(TorviVanPINVOKE.new_LowBatteryPower_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.LowBatteryPower_t_k_iCallback_get();

  internal static HandleRef getCPtr(LowBatteryPower_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LowBatteryPower_t() {
    Dispose();
  }

  /// <summary>
  /// As a byte, the value is limited to 0 through 255, so a larger count cannot be represented in
  /// this field.
  /// </summary>
  public byte m_nMinutesBatteryLeft {
    set {
      TorviVanPINVOKE.LowBatteryPower_t_m_nMinutesBatteryLeft_set(swigCPtr, value);
    } 
    get {
      byte ret = TorviVanPINVOKE.LowBatteryPower_t_m_nMinutesBatteryLeft_get(swigCPtr);
      return ret;
    } 
  }

}

}
