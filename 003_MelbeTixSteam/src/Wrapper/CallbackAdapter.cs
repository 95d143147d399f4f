/*
 * Creates a native callback adapter and then connects its director. The connect call needs
 * swigCPtr, so it must run after the native object has been allocated in the chained constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper
{

public partial class CallbackAdapter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public CallbackAdapter() : this(TorviVanPINVOKE.new_CallbackAdapter(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(CallbackAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CallbackAdapter() {
    Dispose();
  }
  private void SwigDirectorConnect() {
    TorviVanPINVOKE.CallbackAdapter_director_connect(swigCPtr);
  }

}
}
