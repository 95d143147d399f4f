using System;

namespace MelbeTix.Steam.Wrapper{

public partial class ISteamApps : IDisposable
{
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ISteamApps obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISteamApps() {
    Dispose();
  }
  
  public virtual bool BIsSubscribed() {
    bool ret = TorviVanPINVOKE.ISteamApps_BIsSubscribed(swigCPtr);
    return ret;
  }

  public virtual bool BIsLowViolence() {
    bool ret = TorviVanPINVOKE.ISteamApps_BIsLowViolence(swigCPtr);
    return ret;
  }

  public virtual bool BIsCybercafe() {
    bool ret = TorviVanPINVOKE.ISteamApps_BIsCybercafe(swigCPtr);
    return ret;
  }

  public virtual bool BIsVACBanned() {
    bool ret = TorviVanPINVOKE.ISteamApps_BIsVACBanned(swigCPtr);
    return ret;
  }

  public virtual string GetCurrentGameLanguage() {
    // PtrToStringAnsi copies the native text into a new managed string, so it stays valid after
    // the call, and gives null when the native call returns a zero pointer.
    string ret = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamApps_GetCurrentGameLanguage(swigCPtr));
    return ret;
  }

  public virtual string GetAvailableGameLanguages() {
    string ret = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamApps_GetAvailableGameLanguages(swigCPtr));
    return ret;
  }

  /// <summary>
  /// appID is passed through unchecked, so zero or any other value reaches native code as it is.
  /// </summary>
  public virtual bool BIsSubscribedApp(uint appID) {
    bool ret = TorviVanPINVOKE.ISteamApps_BIsSubscribedApp(swigCPtr, appID);
    return ret;
  }

  public virtual bool BIsDlcInstalled(uint appID) {
    bool ret = TorviVanPINVOKE.ISteamApps_BIsDlcInstalled(swigCPtr, appID);
    return ret;
  }
}

}
