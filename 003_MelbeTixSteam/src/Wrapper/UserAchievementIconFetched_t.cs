/*
 * Wraps a native struct describing a fetched achievement icon; every property reads or writes the
 * native fields directly, converting the game id, the name and the flag at the boundary.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class UserAchievementIconFetched_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UserAchievementIconFetched_t() : this(TorviVanPINVOKE.new_UserAchievementIconFetched_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.UserAchievementIconFetched_t_k_iCallback_get();
  internal static HandleRef getCPtr(UserAchievementIconFetched_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserAchievementIconFetched_t() {
    Dispose();
  }

  public CGameID m_nGameID {
    set {
      TorviVanPINVOKE.UserAchievementIconFetched_t_m_nGameID_set(swigCPtr, CGameID.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TorviVanPINVOKE.UserAchievementIconFetched_t_m_nGameID_get(swigCPtr);
      // A zero pointer gives null; otherwise each read makes a new wrapper, so two reads do not
      // return the same object.
      CGameID ret = (cPtr == IntPtr.Zero) ? null : new CGameID(cPtr, false);
      return ret;
    } 
  }

  public string m_rgchAchievementName {
    set {
      // Each assignment allocates a temporary ANSI copy of the value, kept alive through the call
      // by its HandleRef and freed when that holder is finalized.
      TorviVanPINVOKE.UserAchievementIconFetched_t_m_rgchAchievementName_set(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(value).swigCPtr);
    } 
    get {
      // Reads the native characters up to the first zero byte; a zero pointer yields null.
      string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.UserAchievementIconFetched_t_m_rgchAchievementName_get(swigCPtr));
      return ret;
    } 
  }

  public bool m_bAchieved {
    set {
      TorviVanPINVOKE.UserAchievementIconFetched_t_m_bAchieved_set(swigCPtr, value);
    } 
    get {
      bool ret = TorviVanPINVOKE.UserAchievementIconFetched_t_m_bAchieved_get(swigCPtr);
      return ret;
    } 
  }

  public int m_nIconHandle {
    set {
      TorviVanPINVOKE.UserAchievementIconFetched_t_m_nIconHandle_set(swigCPtr, value);
    } 
    get {
      int ret = TorviVanPINVOKE.UserAchievementIconFetched_t_m_nIconHandle_get(swigCPtr);
      return ret;
    } 
  }

}

}
