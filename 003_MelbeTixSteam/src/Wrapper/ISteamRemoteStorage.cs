/*
 * Exposes a native remote-storage object to managed code. Each method passes the handle in
 * swigCPtr and its arguments to a matching TorviVanPINVOKE entry point, then returns the native
 * result unchanged, with no checks on this side. Strings cross as SWIGStringMarshal pointers, and
 * buffers and counts cross as SWIGTYPE_p_void and SWIGTYPE_p_int handles. The constructor and
 * Dispose for this class are in SWIGProxyLifetime.cs.
 */
namespace MelbeTix.Steam.Wrapper {
public partial class ISteamRemoteStorage : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ISteamRemoteStorage obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISteamRemoteStorage() {
    Dispose();
  }

  public virtual bool FileWrite(string pchFile, SWIGTYPE_p_void pvData, int cubData) {
    bool ret = TorviVanPINVOKE.ISteamRemoteStorage_FileWrite(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchFile).swigCPtr, SWIGTYPE_p_void.getCPtr(pvData), cubData);
    return ret;
  }

  public virtual int GetFileSize(string pchFile) {
    int ret = TorviVanPINVOKE.ISteamRemoteStorage_GetFileSize(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchFile).swigCPtr);
    return ret;
  }

  public virtual int FileRead(string pchFile, SWIGTYPE_p_void pvData, int cubDataToRead) {
    int ret = TorviVanPINVOKE.ISteamRemoteStorage_FileRead(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchFile).swigCPtr, SWIGTYPE_p_void.getCPtr(pvData), cubDataToRead);
    return ret;
  }

  public virtual bool FileExists(string pchFile) {
    bool ret = TorviVanPINVOKE.ISteamRemoteStorage_FileExists(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(pchFile).swigCPtr);
    return ret;
  }

  public virtual int GetFileCount() {
    int ret = TorviVanPINVOKE.ISteamRemoteStorage_GetFileCount(swigCPtr);
    return ret;
  }

  public virtual string GetFileNameAndSize(int iFile, SWIGTYPE_p_int pnFileSizeInBytes) {
    // PtrToStringAnsi copies the native ANSI text into a new managed string and returns null for a
    // zero pointer; the size comes back through pnFileSizeInBytes.
    string ret = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamRemoteStorage_GetFileNameAndSize(swigCPtr, iFile, SWIGTYPE_p_int.getCPtr(pnFileSizeInBytes)));
    return ret;
  }

  public virtual bool GetQuota(SWIGTYPE_p_int pnTotalBytes, SWIGTYPE_p_int puAvailableBytes) {
    bool ret = TorviVanPINVOKE.ISteamRemoteStorage_GetQuota(swigCPtr, SWIGTYPE_p_int.getCPtr(pnTotalBytes), SWIGTYPE_p_int.getCPtr(puAvailableBytes));
    return ret;
  }

}
}
