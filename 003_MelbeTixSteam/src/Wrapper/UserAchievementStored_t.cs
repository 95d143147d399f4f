/*
 * Wraps a native struct recording a stored achievement and its progress; each property forwards to
 * a native getter or setter, and no value is held on the managed side.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class UserAchievementStored_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UserAchievementStored_t() : this(TorviVanPINVOKE.new_UserAchievementStored_t(), true) {
  }

  public static readonly int k_iCallback = TorviVanPINVOKE.UserAchievementStored_t_k_iCallback_get();
  internal static HandleRef getCPtr(UserAchievementStored_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UserAchievementStored_t() {
    Dispose();
  }

  /// <summary>
  /// Here the game id is a plain ulong copied by value, unlike the CGameID wrapper in
  /// UserAchievementIconFetched_t.
  /// </summary>
  public ulong m_nGameID {
    set {
      TorviVanPINVOKE.UserAchievementStored_t_m_nGameID_set(swigCPtr, value);
    } 
    get {
      ulong ret = TorviVanPINVOKE.UserAchievementStored_t_m_nGameID_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bGroupAchievement {
    set {
      TorviVanPINVOKE.UserAchievementStored_t_m_bGroupAchievement_set(swigCPtr, value);
    } 
    get {
      bool ret = TorviVanPINVOKE.UserAchievementStored_t_m_bGroupAchievement_get(swigCPtr);
      return ret;
    } 
  }

  public string m_rgchAchievementName {
    set {
      // Builds a temporary native ANSI copy for the call; a null value is passed as a null
      // pointer.
      TorviVanPINVOKE.UserAchievementStored_t_m_rgchAchievementName_set(swigCPtr, new TorviVanPINVOKE.SWIGStringMarshal(value).swigCPtr);
    } 
    get {
      // Null when the native pointer is zero.
      string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.UserAchievementStored_t_m_rgchAchievementName_get(swigCPtr));
      return ret;
    } 
  }

  /// <summary>
  /// Nothing ties current progress to maximum progress: setting 5 and then a maximum of 3 stores
  /// both as given.
  /// </summary>
  public uint m_nCurProgress {
    set {
      TorviVanPINVOKE.UserAchievementStored_t_m_nCurProgress_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.UserAchievementStored_t_m_nCurProgress_get(swigCPtr);
      return ret;
    } 
  }

  public uint m_nMaxProgress {
    set {
      TorviVanPINVOKE.UserAchievementStored_t_m_nMaxProgress_set(swigCPtr, value);
    } 
    get {
      uint ret = TorviVanPINVOKE.UserAchievementStored_t_m_nMaxProgress_get(swigCPtr);
      return ret;
    } 
  }

}

}
