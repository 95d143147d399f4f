/*
 * Wraps a native game-ID object held through the HandleRef in swigCPtr. Each constructor creates
 * the native value through its own TorviVanPINVOKE entry point. Each query forwards the handle and
 * returns the native answer unchanged, so no state is kept on the managed side.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper
{

public partial class CGameID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public CGameID() : this(TorviVanPINVOKE.new_CGameID__SWIG_0(), true) {
  }

  public CGameID(ulong ulGameID) : this(TorviVanPINVOKE.new_CGameID__SWIG_1(ulGameID), true) {
  }

  /// <summary>
  /// The int and uint overloads go to different native entry points. Overload resolution picks
  /// between them, so an int literal such as 10 binds here, while a uint variable binds to the next
  /// constructor.
  /// </summary>
  public CGameID(int nAppID) : this(TorviVanPINVOKE.new_CGameID__SWIG_2(nAppID), true) {
  }

  public CGameID(uint nAppID) : this(TorviVanPINVOKE.new_CGameID__SWIG_3(nAppID), true) {
  }

  public CGameID(uint nAppID, uint nModID) : this(TorviVanPINVOKE.new_CGameID__SWIG_4(nAppID, nModID), true) {
  }

  internal static HandleRef getCPtr(CGameID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls Dispose, so a wrapper dropped without an explicit Dispose still goes
  /// through the same cleanup path when it is collected.
  /// </summary>
  ~CGameID() {
    Dispose();
  }
  public ulong ToUint64() {
    ulong ret = TorviVanPINVOKE.CGameID_ToUint64(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_unsigned_long_long GetUint64Ptr() {
    IntPtr cPtr = TorviVanPINVOKE.CGameID_GetUint64Ptr(swigCPtr);
    // A zero native pointer gives null, so callers must check the result before using it.
    SWIGTYPE_p_unsigned_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long_long(cPtr, false);
    return ret;
  }

  public bool IsMod() {
    bool ret = TorviVanPINVOKE.CGameID_IsMod(swigCPtr);
    return ret;
  }

  public bool IsShortcut() {
    bool ret = TorviVanPINVOKE.CGameID_IsShortcut(swigCPtr);
    return ret;
  }

  public bool IsP2PFile() {
    bool ret = TorviVanPINVOKE.CGameID_IsP2PFile(swigCPtr);
    return ret;
  }

  public bool IsSteamApp() {
    bool ret = TorviVanPINVOKE.CGameID_IsSteamApp(swigCPtr);
    return ret;
  }

  public uint ModID() {
    uint ret = TorviVanPINVOKE.CGameID_ModID(swigCPtr);
    return ret;
  }

  public uint AppID() {
    uint ret = TorviVanPINVOKE.CGameID_AppID(swigCPtr);
    return ret;
  }

  public bool IsValid() {
    bool ret = TorviVanPINVOKE.CGameID_IsValid(swigCPtr);
    return ret;
  }

  public void Reset() {
    TorviVanPINVOKE.CGameID_Reset(swigCPtr);
  }

}
}
