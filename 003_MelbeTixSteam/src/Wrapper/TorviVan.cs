/*
 * Exposes the native Steam API to managed code as one static class. Constants are read from the
 * native side, interface accessors turn raw pointers into wrapper objects, and the other methods
 * pass their arguments straight through. In each call, managed arguments become native handles or
 * pointers, and the native return value becomes a managed type. Readonly fields are filled once
 * when the type initializes, while the property-backed constants reread the native value on every
 * get. No state is kept between calls except those cached fields.
 */
namespace MelbeTix.Steam.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Static entry points over the native Steam API: each member forwards to one TorviVanPINVOKE call
/// and converts the result to a managed type, adding no checks of its own.
/// </summary>
public class TorviVan {
  /// <summary>
  /// These version strings are compile-time constants, so they need no native call and are inlined
  /// into calling assemblies; after changing one, every assembly that reads it must be recompiled.
  /// </summary>
  public const string STEAMCLIENT_INTERFACE_VERSION = "SteamClient009";
  public const string STEAMUSER_INTERFACE_VERSION = "SteamUser013";
  public const string STEAMFRIENDS_INTERFACE_VERSION = "SteamFriends005";
  public const string STEAMUSERSTATS_INTERFACE_VERSION = "STEAMUSERSTATS_INTERFACE_VERSION007";
  public const string STEAMAPPS_INTERFACE_VERSION = "STEAMAPPS_INTERFACE_VERSION003";
  public const string STEAMNETWORKING_INTERFACE_VERSION = "SteamNetworking003";
  public const string STEAMREMOTESTORAGE_INTERFACE_VERSION = "STEAMREMOTESTORAGE_INTERFACE_VERSION002";
  public const string STEAMMATCHMAKING_INTERFACE_VERSION = "SteamMatchMaking008";
  public const string STEAMMATCHMAKINGSERVERS_INTERFACE_VERSION = "SteamMatchMakingServers002";
  public const string STEAMUTILS_INTERFACE_VERSION = "SteamUtils005";

 /// <summary>
 /// Static readonly initializers run in the type initializer, so every native getter behind a
 /// readonly field runs before the first static field is read. An exception from any of them
 /// surfaces as a TypeInitializationException, and the class is then unusable.
 /// </summary>
 public static readonly int QUERY_PORT_NOT_INITIALIZED = TorviVanPINVOKE.QUERY_PORT_NOT_INITIALIZED_get();
 public static readonly int QUERY_PORT_ERROR = TorviVanPINVOKE.QUERY_PORT_ERROR_get();
 /// <summary>
 /// Unlike the readonly fields, this and the other property-backed constants call native code on
 /// every access rather than caching; read the value into a local when it is used repeatedly.
 /// </summary>
 public static int k_cubSaltSize {
    get {
      int ret = TorviVanPINVOKE.k_cubSaltSize_get();
      return ret;
    } 
  }

  public static readonly int k_iSteamUserCallbacks = TorviVanPINVOKE.k_iSteamUserCallbacks_get();
  public static readonly int k_iSteamGameServerCallbacks = TorviVanPINVOKE.k_iSteamGameServerCallbacks_get();
  public static readonly int k_iSteamFriendsCallbacks = TorviVanPINVOKE.k_iSteamFriendsCallbacks_get();
  public static readonly int k_iSteamBillingCallbacks = TorviVanPINVOKE.k_iSteamBillingCallbacks_get();
  public static readonly int k_iSteamMatchmakingCallbacks = TorviVanPINVOKE.k_iSteamMatchmakingCallbacks_get();
  public static readonly int k_iSteamContentServerCallbacks = TorviVanPINVOKE.k_iSteamContentServerCallbacks_get();
  public static readonly int k_iSteamUtilsCallbacks = TorviVanPINVOKE.k_iSteamUtilsCallbacks_get();
  public static readonly int k_iClientFriendsCallbacks = TorviVanPINVOKE.k_iClientFriendsCallbacks_get();
  public static readonly int k_iClientUserCallbacks = TorviVanPINVOKE.k_iClientUserCallbacks_get();
  public static readonly int k_iSteamAppsCallbacks = TorviVanPINVOKE.k_iSteamAppsCallbacks_get();
  public static readonly int k_iSteamUserStatsCallbacks = TorviVanPINVOKE.k_iSteamUserStatsCallbacks_get();
  public static readonly int k_iSteamNetworkingCallbacks = TorviVanPINVOKE.k_iSteamNetworkingCallbacks_get();
  public static readonly int k_iClientRemoteStorageCallbacks = TorviVanPINVOKE.k_iClientRemoteStorageCallbacks_get();
  public static readonly int k_iSteamUserItemsCallbacks = TorviVanPINVOKE.k_iSteamUserItemsCallbacks_get();
  public static readonly int k_iSteamGameServerItemsCallbacks = TorviVanPINVOKE.k_iSteamGameServerItemsCallbacks_get();
  public static readonly int k_iClientUtilsCallbacks = TorviVanPINVOKE.k_iClientUtilsCallbacks_get();
  public static readonly int k_iSteamGameCoordinatorCallbacks = TorviVanPINVOKE.k_iSteamGameCoordinatorCallbacks_get();
  public static readonly int k_iSteamGameServerStatsCallbacks = TorviVanPINVOKE.k_iSteamGameServerStatsCallbacks_get();
  public static readonly int k_iSteam2AsyncCallbacks = TorviVanPINVOKE.k_iSteam2AsyncCallbacks_get();
  public static readonly int k_iSteamGameStatsCallbacks = TorviVanPINVOKE.k_iSteamGameStatsCallbacks_get();
  public static readonly int k_iClientHTTPCallbacks = TorviVanPINVOKE.k_iClientHTTPCallbacks_get();
  /// <summary>
  /// The 64-bit sentinels come back as ulong; compare ids against them in the same unsigned type so
  /// no sign conversion changes the bit pattern.
  /// </summary>
  public static ulong k_GIDNil {
    get {
      ulong ret = TorviVanPINVOKE.k_GIDNil_get();
      return ret;
    } 
  }

  public static ulong k_TxnIDNil {
    get {
      ulong ret = TorviVanPINVOKE.k_TxnIDNil_get();
      return ret;
    } 
  }

  public static ulong k_TxnIDUnknown {
    get {
      ulong ret = TorviVanPINVOKE.k_TxnIDUnknown_get();
      return ret;
    } 
  }

  public static uint k_uPackageIdFreeSub {
    get {
      uint ret = TorviVanPINVOKE.k_uPackageIdFreeSub_get();
      return ret;
    } 
  }

  public static uint k_uPackageIdInvalid {
    get {
      uint ret = TorviVanPINVOKE.k_uPackageIdInvalid_get();
      return ret;
    } 
  }

  public static uint k_uPackageIdWallet {
    get {
      uint ret = TorviVanPINVOKE.k_uPackageIdWallet_get();
      return ret;
    } 
  }

  public static uint k_uPackageIdMicroTxn {
    get {
      uint ret = TorviVanPINVOKE.k_uPackageIdMicroTxn_get();
      return ret;
    } 
  }

  public static uint k_uAppIdInvalid {
    get {
      uint ret = TorviVanPINVOKE.k_uAppIdInvalid_get();
      return ret;
    } 
  }

  public static uint k_uDepotIdInvalid {
    get {
      uint ret = TorviVanPINVOKE.k_uDepotIdInvalid_get();
      return ret;
    } 
  }

  public static uint k_uCellIDInvalid {
    get {
      uint ret = TorviVanPINVOKE.k_uCellIDInvalid_get();
      return ret;
    } 
  }

  public static uint k_HAuthTicketInvalid {
    get {
      uint ret = TorviVanPINVOKE.k_HAuthTicketInvalid_get();
      return ret;
    } 
  }

  /// <summary>
  /// Both masks are typed int here, so a mask with its top bit set would read as negative; cast to
  /// uint before combining with unsigned account values.
  /// </summary>
  public static int k_unSteamAccountIDMask {
    get {
      int ret = TorviVanPINVOKE.k_unSteamAccountIDMask_get();
      return ret;
    } 
  }

  public static int k_unSteamAccountInstanceMask {
    get {
      int ret = TorviVanPINVOKE.k_unSteamAccountInstanceMask_get();
      return ret;
    } 
  }

  /// <summary>
  /// These size and count limits are cached once at type initialization, like the callback bases
  /// above.
  /// </summary>
  public static readonly int k_cchLeaderboardNameMax = TorviVanPINVOKE.k_cchLeaderboardNameMax_get();
  public static readonly int k_cLeaderboardDetailsMax = TorviVanPINVOKE.k_cLeaderboardDetailsMax_get();
  public static readonly int k_cchPersonaNameMax = TorviVanPINVOKE.k_cchPersonaNameMax_get();
  public static readonly int k_cwchPersonaNameMax = TorviVanPINVOKE.k_cwchPersonaNameMax_get();
  public static readonly int k_cchStatNameMax = TorviVanPINVOKE.k_cchStatNameMax_get();
  public static readonly int k_nMaxLobbyKeyLength = TorviVanPINVOKE.k_nMaxLobbyKeyLength_get();
  public static int k_cchGameExtraInfoMax {
    get {
      int ret = TorviVanPINVOKE.k_cchGameExtraInfoMax_get();
      return ret;
    } 
  }

  public static uint k_cubChatMetadataMax {
    get {
      uint ret = TorviVanPINVOKE.k_cubChatMetadataMax_get();
      return ret;
    } 
  }

  public static int HSERVERQUERY_INVALID {
    get {
      int ret = TorviVanPINVOKE.HSERVERQUERY_INVALID_get();
      return ret;
    } 
  }

  public static uint k_unFavoriteFlagNone {
    get {
      uint ret = TorviVanPINVOKE.k_unFavoriteFlagNone_get();
      return ret;
    } 
  }

  public static uint k_unFavoriteFlagFavorite {
    get {
      uint ret = TorviVanPINVOKE.k_unFavoriteFlagFavorite_get();
      return ret;
    } 
  }

  public static uint k_unFavoriteFlagHistory {
    get {
      uint ret = TorviVanPINVOKE.k_unFavoriteFlagHistory_get();
      return ret;
    } 
  }

  public static void SteamAPI_Shutdown() {
    TorviVanPINVOKE.SteamAPI_Shutdown();
  }

  public static bool SteamAPI_IsSteamRunning() {
    bool ret = TorviVanPINVOKE.SteamAPI_IsSteamRunning();
    return ret;
  }

  public static bool SteamAPI_RestartAppIfNecessary(uint unOwnAppID) {
    bool ret = TorviVanPINVOKE.SteamAPI_RestartAppIfNecessary(unOwnAppID);
    return ret;
  }

  /// <summary>
  /// getCPtr unwraps the opaque SWIG pointer wrapper so the raw exception-info pointer reaches
  /// native code unchanged; the code and build id pass as plain uint.
  /// </summary>
  public static void SteamAPI_WriteMiniDump(uint uStructuredExceptionCode, SWIGTYPE_p_void pvExceptionInfo, uint uBuildID) {
    TorviVanPINVOKE.SteamAPI_WriteMiniDump(uStructuredExceptionCode, SWIGTYPE_p_void.getCPtr(pvExceptionInfo), uBuildID);
  }

  /// <summary>
  /// The string is wrapped in a SWIGStringMarshal and only its swigCPtr field is handed to native
  /// code, so the native side receives the marshaller's pointer, not the managed string.
  /// </summary>
  public static void SteamAPI_SetMiniDumpComment(string pchMsg) {
    TorviVanPINVOKE.SteamAPI_SetMiniDumpComment(new TorviVanPINVOKE.SWIGStringMarshal(pchMsg).swigCPtr);
  }

  /// <summary>
  /// Each call fetches the interface pointer again and builds a new wrapper around it, so two calls
  /// return distinct wrapper objects for the same native interface. A zero pointer yields null,
  /// which callers must check. The false argument follows SWIG's proxy constructor convention,
  /// which marks the native object as not owned by the wrapper.
  /// </summary>
  public static ISteamClient SteamClient() {
    IntPtr cPtr = TorviVanPINVOKE.SteamClient();
    ISteamClient ret = (cPtr == IntPtr.Zero) ? null : new ISteamClient(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged. The interface accessors in this class never consult
  /// it; they return null whenever native code hands back a zero pointer.
  /// </summary>
  public static bool SteamAPI_Init() {
    bool ret = TorviVanPINVOKE.SteamAPI_Init();
    return ret;
  }

  public static ISteamUser SteamUser() {
    IntPtr cPtr = TorviVanPINVOKE.SteamUser();
    ISteamUser ret = (cPtr == IntPtr.Zero) ? null : new ISteamUser(cPtr, false);
    return ret;
  }

  public static ISteamFriends SteamFriends() {
    IntPtr cPtr = TorviVanPINVOKE.SteamFriends();
    ISteamFriends ret = (cPtr == IntPtr.Zero) ? null : new ISteamFriends(cPtr, false);
    return ret;
  }

  public static ISteamUtils SteamUtils() {
    IntPtr cPtr = TorviVanPINVOKE.SteamUtils();
    ISteamUtils ret = (cPtr == IntPtr.Zero) ? null : new ISteamUtils(cPtr, false);
    return ret;
  }

  public static ISteamMatchmaking SteamMatchmaking() {
    IntPtr cPtr = TorviVanPINVOKE.SteamMatchmaking();
    ISteamMatchmaking ret = (cPtr == IntPtr.Zero) ? null : new ISteamMatchmaking(cPtr, false);
    return ret;
  }

  public static ISteamUserStats SteamUserStats() {
    IntPtr cPtr = TorviVanPINVOKE.SteamUserStats();
    ISteamUserStats ret = (cPtr == IntPtr.Zero) ? null : new ISteamUserStats(cPtr, false);
    return ret;
  }

  public static ISteamApps SteamApps() {
    IntPtr cPtr = TorviVanPINVOKE.SteamApps();
    ISteamApps ret = (cPtr == IntPtr.Zero) ? null : new ISteamApps(cPtr, false);
    return ret;
  }

  public static ISteamNetworking SteamNetworking() {
    IntPtr cPtr = TorviVanPINVOKE.SteamNetworking();
    ISteamNetworking ret = (cPtr == IntPtr.Zero) ? null : new ISteamNetworking(cPtr, false);
    return ret;
  }

  public static ISteamMatchmakingServers SteamMatchmakingServers() {
    IntPtr cPtr = TorviVanPINVOKE.SteamMatchmakingServers();
    ISteamMatchmakingServers ret = (cPtr == IntPtr.Zero) ? null : new ISteamMatchmakingServers(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern as SteamClient: a fresh wrapper per call and null on a zero pointer.
  /// </summary>
  public static ISteamRemoteStorage SteamRemoteStorage() {
    IntPtr cPtr = TorviVanPINVOKE.SteamRemoteStorage();
    ISteamRemoteStorage ret = (cPtr == IntPtr.Zero) ? null : new ISteamRemoteStorage(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Takes no pipe argument; Steam_RunCallbacks further down instead takes an explicit pipe handle
  /// and a game-server flag.
  /// </summary>
  public static void SteamAPI_RunCallbacks() {
    TorviVanPINVOKE.SteamAPI_RunCallbacks();
  }

  /// <summary>
  /// Only the pointer from getCPtr crosses to native code, paired with the callback id.
  /// Unregistering takes just the object, so pass the same instance that was registered.
  /// </summary>
  public static void SteamAPI_RegisterCallback(CCallbackBase pCallback, int iCallback) {
    TorviVanPINVOKE.SteamAPI_RegisterCallback(CCallbackBase.getCPtr(pCallback), iCallback);
  }

  public static void SteamAPI_UnregisterCallback(CCallbackBase pCallback) {
    TorviVanPINVOKE.SteamAPI_UnregisterCallback(CCallbackBase.getCPtr(pCallback));
  }

  /// <summary>
  /// A call result is tied to an API call handle, so SteamAPI_UnregisterCallResult needs both the
  /// callback and the same hAPICall that was registered here.
  /// </summary>
  public static void SteamAPI_RegisterCallResult(CCallbackBase pCallback, ulong hAPICall) {
    TorviVanPINVOKE.SteamAPI_RegisterCallResult(CCallbackBase.getCPtr(pCallback), hAPICall);
  }

  public static void SteamAPI_UnregisterCallResult(CCallbackBase pCallback, ulong hAPICall) {
    TorviVanPINVOKE.SteamAPI_UnregisterCallResult(CCallbackBase.getCPtr(pCallback), hAPICall);
  }

  public static void Steam_RunCallbacks(int hSteamPipe, bool bGameServerCallbacks) {
    TorviVanPINVOKE.Steam_RunCallbacks(hSteamPipe, bGameServerCallbacks);
  }

  /// <summary>
  /// The module handle stays opaque; getCPtr passes its raw pointer through without inspecting it.
  /// </summary>
  public static void Steam_RegisterInterfaceFuncs(SWIGTYPE_p_void hModule) {
    TorviVanPINVOKE.Steam_RegisterInterfaceFuncs(SWIGTYPE_p_void.getCPtr(hModule));
  }

  public static int Steam_GetHSteamUserCurrent() {
    int ret = TorviVanPINVOKE.Steam_GetHSteamUserCurrent();
    return ret;
  }

  /// <summary>
  /// PtrToStringAnsi copies the native ANSI string into a new managed string and returns null for a
  /// zero pointer, so a missing path reaches callers as null.
  /// </summary>
  public static string SteamAPI_GetSteamInstallPath() {
    string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.SteamAPI_GetSteamInstallPath());
    return ret;
  }

  /// <summary>
  /// Reads the pipe through the SteamAPI_-prefixed native entry; GetHSteamPipe below calls a
  /// separate native entry, and this class does not treat the two as interchangeable.
  /// </summary>
  public static int SteamAPI_GetHSteamPipe() {
    int ret = TorviVanPINVOKE.SteamAPI_GetHSteamPipe();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight through. The wrapper itself catches nothing around callbacks, so any
  /// managed exception handling is up to the caller.
  /// </summary>
  public static void SteamAPI_SetTryCatchCallbacks(bool bTryCatchCallbacks) {
    TorviVanPINVOKE.SteamAPI_SetTryCatchCallbacks(bTryCatchCallbacks);
  }

  public static int GetHSteamPipe() {
    int ret = TorviVanPINVOKE.GetHSteamPipe();
    return ret;
  }

  /// <summary>
  /// Uses its own native entry, separate from Steam_GetHSteamUserCurrent above, so the two may be
  /// backed by different native logic.
  /// </summary>
  public static int GetHSteamUser() {
    int ret = TorviVanPINVOKE.GetHSteamUser();
    return ret;
  }

}

}
