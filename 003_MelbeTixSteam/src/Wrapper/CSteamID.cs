/*
 * Managed wrapper for a native Steam ID. Construction, every setter and every query forward the
 * swigCPtr handle to TorviVanPINVOKE, so the ID's state lives on the native side. AccountID
 * exposes the 32-bit account number and AccountIDLong exposes the full 64-bit form as properties.
 * SteamAPI compares AccountIDLong with the local user's value to choose between a friend lookup
 * and the local persona name. UserStatsStore uses the same comparison to ignore stats received for
 * other users.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper
{

public partial class CSteamID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public CSteamID() : this(TorviVanPINVOKE.new_CSteamID__SWIG_0(), true) {
  }

  public CSteamID(uint unAccountID, EUniverse eUniverse, EAccountType eAccountType) : this(TorviVanPINVOKE.new_CSteamID__SWIG_1((uint)unAccountID, (int)eUniverse, (int)eAccountType), true) {
  }

  public CSteamID(uint unAccountID, uint unAccountInstance, EUniverse eUniverse, EAccountType eAccountType) : this(TorviVanPINVOKE.new_CSteamID__SWIG_2((uint)unAccountID, (uint)unAccountInstance, (int)eUniverse, (int)eAccountType), true) {
  }

  public CSteamID(ulong ulSteamID) : this(TorviVanPINVOKE.new_CSteamID__SWIG_3(ulSteamID), true) {
  }

  /// <summary>
  /// A null object maps to a zero pointer, so equals and the other comparisons hand native code a
  /// null pointer instead of failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(CSteamID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls Dispose, so an undisposed wrapper takes the same cleanup path when it is
  /// collected.
  /// </summary>
  ~CSteamID() {
    Dispose();
  }
  
  /// <summary>
  /// Null, or any object that is not a CSteamID, returns false without a native call. Otherwise the
  /// native equals decides the result.
  /// </summary>
  public override bool Equals(Object o)
  {
  	return o != null && o is CSteamID && this.equals(((CSteamID)o));
  }
  
  /// <summary>
  /// Only the 32-bit account number from GetAccountID feeds the hash. IDs that differ in other
  /// parts share a hash code, and Equals then tells them apart.
  /// </summary>
  public override int GetHashCode()
  {
  	return this.GetAccountID().GetHashCode();
  }
  
  /// <summary>
  /// Every get and set is a native call through GetAccountID or SetAccountID. Nothing is cached in
  /// this object.
  /// </summary>
  public uint AccountID
  {
  	get { return this.GetAccountID(); }
  	set { this.SetAccountID(value); }
  }
  
  /// <summary>
  /// The full 64-bit form, read through ConvertToUint64 and written through SetFromUint64.
  /// GetPersonaName(ulong) rebuilds a CSteamID from this form before comparing it with
  /// LocalAccountIDLong.
  /// </summary>
  public ulong AccountIDLong
  {
  	get { return this.ConvertToUint64(); }
  	set { this.SetFromUint64(value); }
  }
  
  public void Set(uint unAccountID, EUniverse eUniverse, EAccountType eAccountType) {
    TorviVanPINVOKE.CSteamID_Set(swigCPtr, unAccountID, (int)eUniverse, (int)eAccountType);
  }

  public void InstancedSet(uint unAccountID, uint unInstance, EUniverse eUniverse, EAccountType eAccountType) {
    TorviVanPINVOKE.CSteamID_InstancedSet(swigCPtr, unAccountID, unInstance, (int)eUniverse, (int)eAccountType);
  }

  public void FullSet(ulong ulIdentifier, EUniverse eUniverse, EAccountType eAccountType) {
    TorviVanPINVOKE.CSteamID_FullSet(swigCPtr, ulIdentifier, (int)eUniverse, (int)eAccountType);
  }

  public void SetFromUint64(ulong ulSteamID) {
    TorviVanPINVOKE.CSteamID_SetFromUint64(swigCPtr, ulSteamID);
  }

  public ulong ConvertToUint64() {
    ulong ret = TorviVanPINVOKE.CSteamID_ConvertToUint64(swigCPtr);
    return ret;
  }

  public ulong GetStaticAccountKey() {
    ulong ret = TorviVanPINVOKE.CSteamID_GetStaticAccountKey(swigCPtr);
    return ret;
  }

  public void CreateBlankAnonLogon(EUniverse eUniverse) {
    TorviVanPINVOKE.CSteamID_CreateBlankAnonLogon(swigCPtr, (int)eUniverse);
  }

  public void CreateBlankAnonUserLogon(EUniverse eUniverse) {
    TorviVanPINVOKE.CSteamID_CreateBlankAnonUserLogon(swigCPtr, (int)eUniverse);
  }

  public bool BBlankAnonAccount() {
    bool ret = TorviVanPINVOKE.CSteamID_BBlankAnonAccount(swigCPtr);
    return ret;
  }

  public bool BGameServerAccount() {
    bool ret = TorviVanPINVOKE.CSteamID_BGameServerAccount(swigCPtr);
    return ret;
  }

  public bool BContentServerAccount() {
    bool ret = TorviVanPINVOKE.CSteamID_BContentServerAccount(swigCPtr);
    return ret;
  }

  public bool BClanAccount() {
    bool ret = TorviVanPINVOKE.CSteamID_BClanAccount(swigCPtr);
    return ret;
  }

  public bool BChatAccount() {
    bool ret = TorviVanPINVOKE.CSteamID_BChatAccount(swigCPtr);
    return ret;
  }

  public bool IsLobby() {
    bool ret = TorviVanPINVOKE.CSteamID_IsLobby(swigCPtr);
    return ret;
  }

  public bool BIndividualAccount() {
    bool ret = TorviVanPINVOKE.CSteamID_BIndividualAccount(swigCPtr);
    return ret;
  }

  public bool BAnonAccount() {
    bool ret = TorviVanPINVOKE.CSteamID_BAnonAccount(swigCPtr);
    return ret;
  }

  public bool BAnonUserAccount() {
    bool ret = TorviVanPINVOKE.CSteamID_BAnonUserAccount(swigCPtr);
    return ret;
  }

  public void SetAccountID(uint unAccountID) {
    TorviVanPINVOKE.CSteamID_SetAccountID(swigCPtr, unAccountID);
  }

  public uint GetAccountID() {
    uint ret = TorviVanPINVOKE.CSteamID_GetAccountID(swigCPtr);
    return ret;
  }

  public uint GetUnAccountInstance() {
    uint ret = TorviVanPINVOKE.CSteamID_GetUnAccountInstance(swigCPtr);
    return ret;
  }

  public EAccountType GetEAccountType() {
    EAccountType ret = (EAccountType)TorviVanPINVOKE.CSteamID_GetEAccountType(swigCPtr);
    return ret;
  }

  public EUniverse GetEUniverse() {
    EUniverse ret = (EUniverse)TorviVanPINVOKE.CSteamID_GetEUniverse(swigCPtr);
    return ret;
  }

  public void SetEUniverse(EUniverse eUniverse) {
    TorviVanPINVOKE.CSteamID_SetEUniverse(swigCPtr, (int)eUniverse);
  }

  public bool IsValid() {
    bool ret = TorviVanPINVOKE.CSteamID_IsValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// After the native call, any exception the native layer queued is retrieved and thrown. A failed
  /// comparison therefore reaches the caller as a managed exception rather than a plain false.
  /// </summary>
  public bool equals(CSteamID val) {
    bool ret = TorviVanPINVOKE.CSteamID_equals(swigCPtr, CSteamID.getCPtr(val));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notequals(CSteamID val) {
    bool ret = TorviVanPINVOKE.CSteamID_notequals(swigCPtr, CSteamID.getCPtr(val));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// lessthan and greaterthan take their ordering from the native side and use the same
  /// pending-exception check as equals.
  /// </summary>
  public bool lessthan(CSteamID val) {
    bool ret = TorviVanPINVOKE.CSteamID_lessthan(swigCPtr, CSteamID.getCPtr(val));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greaterthan(CSteamID val) {
    bool ret = TorviVanPINVOKE.CSteamID_greaterthan(swigCPtr, CSteamID.getCPtr(val));
    if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
