using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {

internal partial class TorviVanPINVOKE {
  /// <summary>
  /// Built by a static field initializer, so its constructor runs as part of this class's type
  /// initialization. The class has no static constructor, so the runtime may run that
  /// initialization at any point before the first static field access, and calling an extern method
  /// does not by itself count as such an access. None of the extern declarations here reads the
  /// field. Protected on an internal class means only this class and types derived from it inside
  /// the assembly can reach it.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Follows the same lifetime rule as the exception helper above: one shared instance per
  /// application domain, created during type initialization and held from then on. None of the
  /// extern declarations here reads it either, so its visible effect is only that its constructor
  /// runs.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Constants are exposed as zero-argument functions rather than C# const fields, so each read
  /// crosses into native code and returns whatever the loaded library holds, not a value baked into
  /// this assembly. "TorviVan" has no extension. The runtime probes platform-specific file names
  /// for it at the first call. A missing library surfaces as DllNotFoundException and a missing
  /// export as EntryPointNotFoundException, both thrown at that first call rather than at load
  /// time.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_k_cubSaltSize_get")]
  public static extern int k_cubSaltSize_get();

  /// <summary>
  /// The 64-bit constants come back as ulong so that a value with the top bit set keeps its
  /// magnitude. Reading the same bits into a long would give a negative number, and comparisons
  /// against ulong fields such as the ones in the callback structures below would then need an
  /// unchecked cast on one side.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_k_GIDNil_get")]
  public static extern ulong k_GIDNil_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_TxnIDNil_get")]
  public static extern ulong k_TxnIDNil_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_TxnIDUnknown_get")]
  public static extern ulong k_TxnIDUnknown_get();

  /// <summary>
  /// The package, app, depot and cell sentinels are all 32-bit unsigned values. Since every read is
  /// a native call, a wrapper that compares ids against them often can read each one once into a
  /// static readonly field and compare against that, which avoids a native transition per
  /// comparison without changing any result.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_k_uPackageIdFreeSub_get")]
  public static extern uint k_uPackageIdFreeSub_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_uPackageIdInvalid_get")]
  public static extern uint k_uPackageIdInvalid_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_uPackageIdWallet_get")]
  public static extern uint k_uPackageIdWallet_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_uPackageIdMicroTxn_get")]
  public static extern uint k_uPackageIdMicroTxn_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_uAppIdInvalid_get")]
  public static extern uint k_uAppIdInvalid_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_uDepotIdInvalid_get")]
  public static extern uint k_uDepotIdInvalid_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_uCellIDInvalid_get")]
  public static extern uint k_uCellIDInvalid_get();

  /// <summary>
  /// This uint has the same type as the return value of ISteamUser_GetAuthSessionTicket and the
  /// argument of ISteamUser_CancelAuthTicket, so ticket handles stay in uint from creation to
  /// cancellation. Converting them through int would turn handles at or above 2147483648 into
  /// negative numbers.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_k_HAuthTicketInvalid_get")]
  public static extern uint k_HAuthTicketInvalid_get();

  /// <summary>
  /// These masks are returned as int, while CSteamID_GetAccountID and CSteamID_GetUnAccountInstance
  /// return uint. If a mask has its top bit set, it arrives negative. Convert it with
  /// unchecked((uint)mask) before combining it with those uint results, otherwise C# widens both
  /// operands to long and the bitwise result can be wrong.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_k_unSteamAccountIDMask_get")]
  public static extern int k_unSteamAccountIDMask_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_unSteamAccountInstanceMask_get")]
  public static extern int k_unSteamAccountInstanceMask_get();

  /// <summary>
  /// Four constructors for the same native type are told apart only by the numeric suffix in the
  /// entry point, since exported C functions cannot share a name. Their C# parameter lists are:
  /// none; (uint, int, int); (uint, uint, int, int); and a single ulong. Each returns a raw IntPtr
  /// that the runtime neither tracks nor frees. The wrapper that receives it has to keep it and
  /// later pass it, wrapped in a HandleRef, to delete_CSteamID.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_new_CSteamID__SWIG_0")]
  public static extern IntPtr new_CSteamID__SWIG_0();

  [DllImport("TorviVan", EntryPoint="CSharp_new_CSteamID__SWIG_1")]
  public static extern IntPtr new_CSteamID__SWIG_1(uint jarg1, int jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_new_CSteamID__SWIG_2")]
  public static extern IntPtr new_CSteamID__SWIG_2(uint jarg1, uint jarg2, int jarg3, int jarg4);

  /// <summary>
  /// This overload takes the whole identifier as one ulong, which is the same form
  /// CSteamID_ConvertToUint64 returns and CSteamID_SetFromUint64 accepts. It is the constructor to
  /// use when an id arrives as one of the raw ulong fields in the callback structures, such as
  /// PersonaStateChange_t_m_ulSteamID or LobbyEnter_t_m_ulSteamIDLobby.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_new_CSteamID__SWIG_3")]
  public static extern IntPtr new_CSteamID__SWIG_3(ulong jarg1);

  /// <summary>
  /// Changes the native object in place through the HandleRef. HandleRef keeps its managed wrapper
  /// reachable until the call returns, so a finalizer on that wrapper cannot run and release the
  /// native object partway through the call. Set, InstancedSet and FullSet differ in their argument
  /// lists: InstancedSet takes an extra uint, and FullSet takes a ulong in place of the leading
  /// uint.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_Set")]
  public static extern void CSteamID_Set(HandleRef jarg1, uint jarg2, int jarg3, int jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_InstancedSet")]
  public static extern void CSteamID_InstancedSet(HandleRef jarg1, uint jarg2, uint jarg3, int jarg4, int jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_FullSet")]
  public static extern void CSteamID_FullSet(HandleRef jarg1, ulong jarg2, int jarg3, int jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_SetFromUint64")]
  public static extern void CSteamID_SetFromUint64(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Several callback structures below carry ids as plain ulong, not as CSteamID pointers; examples
  /// are PersonaStateChange_t, LobbyInvite_t and LobbyChatMsg_t. This function and
  /// CSteamID_SetFromUint64 are the bridge between the two forms. Keep the value in ulong
  /// throughout, because a signed long would make ids with the top bit set compare out of order.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_ConvertToUint64")]
  public static extern ulong CSteamID_ConvertToUint64(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_GetStaticAccountKey")]
  public static extern ulong CSteamID_GetStaticAccountKey(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_CreateBlankAnonLogon")]
  public static extern void CSteamID_CreateBlankAnonLogon(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_CreateBlankAnonUserLogon")]
  public static extern void CSteamID_CreateBlankAnonUserLogon(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The bool returns in these declarations carry no MarshalAs attribute, so default marshaling
  /// applies: the runtime reads a 4-byte integer and maps zero to false and any nonzero value to
  /// true. The same default covers the bool parameters and out bool arguments further down.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_BBlankAnonAccount")]
  public static extern bool CSteamID_BBlankAnonAccount(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_BGameServerAccount")]
  public static extern bool CSteamID_BGameServerAccount(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_BContentServerAccount")]
  public static extern bool CSteamID_BContentServerAccount(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_BClanAccount")]
  public static extern bool CSteamID_BClanAccount(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_BChatAccount")]
  public static extern bool CSteamID_BChatAccount(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_IsLobby")]
  public static extern bool CSteamID_IsLobby(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_BIndividualAccount")]
  public static extern bool CSteamID_BIndividualAccount(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_BAnonAccount")]
  public static extern bool CSteamID_BAnonAccount(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_BAnonUserAccount")]
  public static extern bool CSteamID_BAnonUserAccount(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_SetAccountID")]
  public static extern void CSteamID_SetAccountID(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_GetAccountID")]
  public static extern uint CSteamID_GetAccountID(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_GetUnAccountInstance")]
  public static extern uint CSteamID_GetUnAccountInstance(HandleRef jarg1);

  /// <summary>
  /// Enum values cross as plain int, and the caller casts them to a managed enum. A C# enum cast
  /// never fails, so an int that matches no declared member passes through unnoticed. Code that
  /// switches on the result needs a default branch to handle such values.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_GetEAccountType")]
  public static extern int CSteamID_GetEAccountType(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_GetEUniverse")]
  public static extern int CSteamID_GetEUniverse(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_SetEUniverse")]
  public static extern void CSteamID_SetEUniverse(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_IsValid")]
  public static extern bool CSteamID_IsValid(HandleRef jarg1);

  /// <summary>
  /// The equality and ordering tests run in native code and need both HandleRefs to wrap live
  /// objects. Only equals, notequals, lessthan and greaterthan are exported. A managed "less than
  /// or equal" therefore has to be built from these, for example as the negation of greaterthan(a,
  /// b), and a managed GetHashCode has to use a value such as ConvertToUint64, since no native hash
  /// is offered.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_equals")]
  public static extern bool CSteamID_equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_notequals")]
  public static extern bool CSteamID_notequals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_lessthan")]
  public static extern bool CSteamID_lessthan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_CSteamID_greaterthan")]
  public static extern bool CSteamID_greaterthan(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a HandleRef rather than a bare IntPtr, so the wrapper stays reachable for the whole
  /// call. Once it returns, the wrapper should set its stored pointer to IntPtr.Zero. That way a
  /// later Dispose, or a finalizer running after Dispose, cannot hand the same address here a
  /// second time.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_delete_CSteamID")]
  public static extern void delete_CSteamID(HandleRef jarg1);

  /// <summary>
  /// Five constructors for the same native type: none, (ulong), (int), (uint) and (uint, uint). The
  /// int and uint versions differ only in the signedness of their single argument, and the caller
  /// picks one by calling a specific entry point, not by overload resolution. For example, a
  /// literal 5 passed to new_CGameID__SWIG_3 is converted to uint and still reaches the uint
  /// overload.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_new_CGameID__SWIG_0")]
  public static extern IntPtr new_CGameID__SWIG_0();

  [DllImport("TorviVan", EntryPoint="CSharp_new_CGameID__SWIG_1")]
  public static extern IntPtr new_CGameID__SWIG_1(ulong jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_CGameID__SWIG_2")]
  public static extern IntPtr new_CGameID__SWIG_2(int jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_CGameID__SWIG_3")]
  public static extern IntPtr new_CGameID__SWIG_3(uint jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_CGameID__SWIG_4")]
  public static extern IntPtr new_CGameID__SWIG_4(uint jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_CGameID_ToUint64")]
  public static extern ulong CGameID_ToUint64(HandleRef jarg1);

  /// <summary>
  /// Unlike CGameID_ToUint64, this returns an address rather than the number itself. A managed
  /// caller would read through it, for example with Marshal.ReadInt64. The HandleRef keeps the
  /// CGameID wrapper alive only until this call returns, not across those later reads, so the
  /// wrapper has to stay referenced for as long as the address is used.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_CGameID_GetUint64Ptr")]
  public static extern IntPtr CGameID_GetUint64Ptr(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CGameID_IsMod")]
  public static extern bool CGameID_IsMod(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CGameID_IsShortcut")]
  public static extern bool CGameID_IsShortcut(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CGameID_IsP2PFile")]
  public static extern bool CGameID_IsP2PFile(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CGameID_IsSteamApp")]
  public static extern bool CGameID_IsSteamApp(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CGameID_ModID")]
  public static extern uint CGameID_ModID(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CGameID_AppID")]
  public static extern uint CGameID_AppID(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CGameID_IsValid")]
  public static extern bool CGameID_IsValid(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CGameID_Reset")]
  public static extern void CGameID_Reset(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_CGameID")]
  public static extern void delete_CGameID(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_k_cchGameExtraInfoMax_get")]
  public static extern int k_cchGameExtraInfoMax_get();

  /// <summary>
  /// These two port sentinels are int, while ports elsewhere in this class are ushort, as in
  /// ISteamClient_SetLocalIPBinding and FriendGameInfo_t_m_usQueryPort. Compare them as int before
  /// narrowing anything to ushort. A cast to ushort keeps only the low 16 bits, so an out-of-range
  /// int can turn into an ordinary-looking port number.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_QUERY_PORT_NOT_INITIALIZED_get")]
  public static extern int QUERY_PORT_NOT_INITIALIZED_get();

  [DllImport("TorviVan", EntryPoint="CSharp_QUERY_PORT_ERROR_get")]
  public static extern int QUERY_PORT_ERROR_get();

  /// <summary>
  /// Pipe and user handles are plain int values that flow through this group. CreateSteamPipe
  /// produces one and ConnectToGlobalUser produces another, and both are passed to the GetISteam*
  /// accessors, ISteamClient_ReleaseUser and ISteamClient_BReleaseSteamPipe.
  /// ISteamClient_GetISteamUtils takes only one int handle, where most of the other GetISteam*
  /// accessors take two. Because every handle here is an int, the compiler cannot catch two of them
  /// being swapped.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_CreateSteamPipe")]
  public static extern int ISteamClient_CreateSteamPipe(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_BReleaseSteamPipe")]
  public static extern bool ISteamClient_BReleaseSteamPipe(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_ConnectToGlobalUser")]
  public static extern int ISteamClient_ConnectToGlobalUser(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_CreateLocalUser")]
  public static extern int ISteamClient_CreateLocalUser(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_ReleaseUser")]
  public static extern void ISteamClient_ReleaseUser(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The trailing HandleRef is passed as a raw pointer, and no string conversion happens here. If
  /// the native side expects text in that position, the caller has to allocate the buffer, for
  /// example with Marshal.StringToHGlobalAnsi, keep it until the call returns, and free it
  /// afterwards. The returned interface pointer is an IntPtr; the wrapper should check it for
  /// IntPtr.Zero before wrapping it.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamUser")]
  public static extern IntPtr ISteamClient_GetISteamUser(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamGameServer")]
  public static extern IntPtr ISteamClient_GetISteamGameServer(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// The address goes as a 32-bit uint and the port as a 16-bit ushort. A port held in a C# int
  /// should be narrowed with a checked cast, so that a value such as 70000 throws OverflowException
  /// instead of quietly becoming 4464.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_SetLocalIPBinding")]
  public static extern void ISteamClient_SetLocalIPBinding(HandleRef jarg1, uint jarg2, ushort jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamFriends")]
  public static extern IntPtr ISteamClient_GetISteamFriends(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamUtils")]
  public static extern IntPtr ISteamClient_GetISteamUtils(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamMatchmaking")]
  public static extern IntPtr ISteamClient_GetISteamMatchmaking(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamMasterServerUpdater")]
  public static extern IntPtr ISteamClient_GetISteamMasterServerUpdater(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamMatchmakingServers")]
  public static extern IntPtr ISteamClient_GetISteamMatchmakingServers(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamGenericInterface")]
  public static extern IntPtr ISteamClient_GetISteamGenericInterface(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamUserStats")]
  public static extern IntPtr ISteamClient_GetISteamUserStats(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamGameServerStats")]
  public static extern IntPtr ISteamClient_GetISteamGameServerStats(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamApps")]
  public static extern IntPtr ISteamClient_GetISteamApps(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamNetworking")]
  public static extern IntPtr ISteamClient_GetISteamNetworking(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetISteamRemoteStorage")]
  public static extern IntPtr ISteamClient_GetISteamRemoteStorage(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_RunFrame")]
  public static extern void ISteamClient_RunFrame(HandleRef jarg1);

  /// <summary>
  /// The count comes back as an unsigned 32-bit value. To find how many calls happened between two
  /// readings, subtract in unchecked uint arithmetic. For example, a later reading of 5 minus an
  /// earlier reading of 4294967295 gives 6, which is the correct distance across the wrap;
  /// converting both to long first would give a negative result instead.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_GetIPCCallCount")]
  public static extern uint ISteamClient_GetIPCCallCount(HandleRef jarg1);

  /// <summary>
  /// The hook is passed as a HandleRef, not as a delegate, so the runtime builds no function
  /// pointer here. The caller must supply an unmanaged function pointer, for instance from
  /// Marshal.GetFunctionPointerForDelegate. The delegate behind that pointer has to stay reachable
  /// for as long as native code may call it, because if the garbage collector reclaims it the
  /// pointer no longer leads anywhere valid.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamClient_SetWarningMessageHook")]
  public static extern void ISteamClient_SetWarningMessageHook(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamClient")]
  public static extern void delete_ISteamClient(HandleRef jarg1);

  /// <summary>
  /// These group values are runtime reads like the other constants. Each structure below has its
  /// own *_k_iCallback_get function, and SteamAPI_RegisterCallback and CCallbackBase_GetICallback
  /// deal in the same int type. Read the values at startup instead of hardcoding them, so that they
  /// come from the loaded library.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamUserCallbacks_get")]
  public static extern int k_iSteamUserCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamGameServerCallbacks_get")]
  public static extern int k_iSteamGameServerCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamFriendsCallbacks_get")]
  public static extern int k_iSteamFriendsCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamBillingCallbacks_get")]
  public static extern int k_iSteamBillingCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamMatchmakingCallbacks_get")]
  public static extern int k_iSteamMatchmakingCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamContentServerCallbacks_get")]
  public static extern int k_iSteamContentServerCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamUtilsCallbacks_get")]
  public static extern int k_iSteamUtilsCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iClientFriendsCallbacks_get")]
  public static extern int k_iClientFriendsCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iClientUserCallbacks_get")]
  public static extern int k_iClientUserCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamAppsCallbacks_get")]
  public static extern int k_iSteamAppsCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamUserStatsCallbacks_get")]
  public static extern int k_iSteamUserStatsCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamNetworkingCallbacks_get")]
  public static extern int k_iSteamNetworkingCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iClientRemoteStorageCallbacks_get")]
  public static extern int k_iClientRemoteStorageCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamUserItemsCallbacks_get")]
  public static extern int k_iSteamUserItemsCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamGameServerItemsCallbacks_get")]
  public static extern int k_iSteamGameServerItemsCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iClientUtilsCallbacks_get")]
  public static extern int k_iClientUtilsCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamGameCoordinatorCallbacks_get")]
  public static extern int k_iSteamGameCoordinatorCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamGameServerStatsCallbacks_get")]
  public static extern int k_iSteamGameServerStatsCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteam2AsyncCallbacks_get")]
  public static extern int k_iSteam2AsyncCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iSteamGameStatsCallbacks_get")]
  public static extern int k_iSteamGameStatsCallbacks_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_iClientHTTPCallbacks_get")]
  public static extern int k_iClientHTTPCallbacks_get();

  /// <summary>
  /// This structure carries a user handle, a callback id, a payload address and a payload size. To
  /// copy the payload out, read CallbackMsg_t_m_cubParam_get and CallbackMsg_t_m_pubParam_get
  /// first, then copy that many bytes from that address, for example with Marshal.Copy(ptr, buffer,
  /// 0, size). A size of 0 means there is nothing to copy, and a negative size should be rejected
  /// before any buffer is allocated.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_CallbackMsg_t_m_hSteamUser_set")]
  public static extern void CallbackMsg_t_m_hSteamUser_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_CallbackMsg_t_m_hSteamUser_get")]
  public static extern int CallbackMsg_t_m_hSteamUser_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CallbackMsg_t_m_iCallback_set")]
  public static extern void CallbackMsg_t_m_iCallback_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_CallbackMsg_t_m_iCallback_get")]
  public static extern int CallbackMsg_t_m_iCallback_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CallbackMsg_t_m_pubParam_set")]
  public static extern void CallbackMsg_t_m_pubParam_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_CallbackMsg_t_m_pubParam_get")]
  public static extern IntPtr CallbackMsg_t_m_pubParam_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CallbackMsg_t_m_cubParam_set")]
  public static extern void CallbackMsg_t_m_cubParam_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_CallbackMsg_t_m_cubParam_get")]
  public static extern int CallbackMsg_t_m_cubParam_get(HandleRef jarg1);

  /// <summary>
  /// Each structure type in this class follows the same pattern: a new_ function that returns an
  /// IntPtr, a delete_ function, and one _set/_get pair per field. Each getter reads native memory
  /// at the moment it is called, so a getter returns the current value, not a snapshot. Two reads
  /// of the same field can differ if native code wrote to the structure in between.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_new_CallbackMsg_t")]
  public static extern IntPtr new_CallbackMsg_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_CallbackMsg_t")]
  public static extern void delete_CallbackMsg_t(HandleRef jarg1);

  /// <summary>
  /// Returns the user handle as an int, the same type ISteamClient_ConnectToGlobalUser returns.
  /// Code that checks it against a handle obtained earlier can compare the two directly.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_GetHSteamUser")]
  public static extern int ISteamUser_GetHSteamUser(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_BLoggedOn")]
  public static extern bool ISteamUser_BLoggedOn(HandleRef jarg1);

  /// <summary>
  /// Returns a CSteamID by address, so the caller has to wrap it before using any CSteamID_*
  /// function on it. The signature does not say who owns the returned object. That has to be
  /// settled before the wrapper is ever allowed to pass it to delete_CSteamID.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_GetSteamID")]
  public static extern IntPtr ISteamUser_GetSteamID(HandleRef jarg1);

  /// <summary>
  /// One HandleRef buffer is paired with an int capacity, followed by a CSteamID, a uint address, a
  /// ushort port and a bool. The runtime cannot check the length of a raw pointer, so the capacity
  /// must not exceed what was allocated at that address. If a 2048-byte block is allocated, pass
  /// 2048 or less.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_InitiateGameConnection")]
  public static extern int ISteamUser_InitiateGameConnection(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, uint jarg5, ushort jarg6, bool jarg7);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_TerminateGameConnection")]
  public static extern void ISteamUser_TerminateGameConnection(HandleRef jarg1, uint jarg2, ushort jarg3);

  /// <summary>
  /// The two overloads share a native name. __SWIG_1 omits the final HandleRef that __SWIG_0 takes,
  /// so calling __SWIG_1 leaves that trailing argument to whatever the native overload does without
  /// it.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_TrackAppUsageEvent__SWIG_0")]
  public static extern void ISteamUser_TrackAppUsageEvent__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_TrackAppUsageEvent__SWIG_1")]
  public static extern void ISteamUser_TrackAppUsageEvent__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// The caller supplies the buffer and its int capacity and receives a bool. Allocate the buffer
  /// natively, pass its exact size, and read it back only when the call returns true. Read it only
  /// up to the capacity that was passed, because nothing here reports how many bytes were written.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_GetUserDataFolder")]
  public static extern bool ISteamUser_GetUserDataFolder(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_StartVoiceRecording")]
  public static extern void ISteamUser_StartVoiceRecording(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_StopVoiceRecording")]
  public static extern void ISteamUser_StopVoiceRecording(HandleRef jarg1);

  /// <summary>
  /// Both out uint values are written by native code through the addresses of the caller's
  /// variables during the call. Their type matches the native 32-bit unsigned size exactly, and no
  /// copying step follows the call. The int return travels separately from the two counts.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_GetAvailableVoice")]
  public static extern int ISteamUser_GetAvailableVoice(HandleRef jarg1, out uint jarg2, out uint jarg3);

  /// <summary>
  /// The nine arguments after the object form two matching groups, each made of a bool, a HandleRef
  /// buffer, a uint capacity and an out uint. For each group the capacity has to match the buffer
  /// that group points to. Mixing the first group's capacity with the second group's buffer passes
  /// a length that belongs to a different allocation.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_GetVoice")]
  public static extern int ISteamUser_GetVoice(HandleRef jarg1, bool jarg2, HandleRef jarg3, uint jarg4, out uint jarg5, bool jarg6, HandleRef jarg7, uint jarg8, out uint jarg9);

  /// <summary>
  /// An input buffer with its uint length is followed by an output buffer with its uint capacity
  /// and an out uint count. Read the output only up to the count returned, and never beyond the
  /// capacity that was passed in.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_DecompressVoice")]
  public static extern int ISteamUser_DecompressVoice(HandleRef jarg1, HandleRef jarg2, uint jarg3, HandleRef jarg4, uint jarg5, out uint jarg6);

  /// <summary>
  /// The buffer and its int capacity receive the ticket bytes, and the out uint reports how many
  /// were written. The uint return is the ticket handle, the same type that
  /// k_HAuthTicketInvalid_get returns and ISteamUser_CancelAuthTicket takes. Comparing the return
  /// against k_HAuthTicketInvalid_get tells an issued ticket apart from that sentinel value.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_GetAuthSessionTicket")]
  public static extern uint ISteamUser_GetAuthSessionTicket(HandleRef jarg1, HandleRef jarg2, int jarg3, out uint jarg4);

  /// <summary>
  /// Takes the ticket bytes as a HandleRef with an int length and a CSteamID, and returns an int
  /// result. ISteamUser_EndAuthSession takes a CSteamID as well, which lets a wrapper key its open
  /// sessions by the id value from CSteamID_ConvertToUint64.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_BeginAuthSession")]
  public static extern int ISteamUser_BeginAuthSession(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_EndAuthSession")]
  public static extern void ISteamUser_EndAuthSession(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_CancelAuthTicket")]
  public static extern void ISteamUser_CancelAuthTicket(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns an int that the caller casts to a managed enum. The CSteamID argument is a HandleRef,
  /// so that object only has to stay alive for the duration of this call.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUser_UserHasLicenseForApp")]
  public static extern int ISteamUser_UserHasLicenseForApp(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamUser")]
  public static extern void delete_ISteamUser(HandleRef jarg1);

  /// <summary>
  /// SteamServersConnected_t exposes only an id getter, new and delete, with no field accessors. A
  /// handler for it can therefore read nothing from the structure beyond the fact that it arrived.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SteamServersConnected_t_k_iCallback_get")]
  public static extern int SteamServersConnected_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_new_SteamServersConnected_t")]
  public static extern IntPtr new_SteamServersConnected_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_SteamServersConnected_t")]
  public static extern void delete_SteamServersConnected_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_SteamServerConnectFailure_t_k_iCallback_get")]
  public static extern int SteamServerConnectFailure_t_k_iCallback_get();

  /// <summary>
  /// m_eResult is set and read as int. The same int form is used by SteamServersDisconnected_t,
  /// UserStatsReceived_t, UserStatsStored_t and LobbyCreated_t, so one managed result enum can
  /// decode all of them.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SteamServerConnectFailure_t_m_eResult_set")]
  public static extern void SteamServerConnectFailure_t_m_eResult_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_SteamServerConnectFailure_t_m_eResult_get")]
  public static extern int SteamServerConnectFailure_t_m_eResult_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_SteamServerConnectFailure_t")]
  public static extern IntPtr new_SteamServerConnectFailure_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_SteamServerConnectFailure_t")]
  public static extern void delete_SteamServerConnectFailure_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_SteamServersDisconnected_t_k_iCallback_get")]
  public static extern int SteamServersDisconnected_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamServersDisconnected_t_m_eResult_set")]
  public static extern void SteamServersDisconnected_t_m_eResult_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_SteamServersDisconnected_t_m_eResult_get")]
  public static extern int SteamServersDisconnected_t_m_eResult_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_SteamServersDisconnected_t")]
  public static extern IntPtr new_SteamServersDisconnected_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_SteamServersDisconnected_t")]
  public static extern void delete_SteamServersDisconnected_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ClientGameServerDeny_t_k_iCallback_get")]
  public static extern int ClientGameServerDeny_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_ClientGameServerDeny_t_m_uAppID_set")]
  public static extern void ClientGameServerDeny_t_m_uAppID_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ClientGameServerDeny_t_m_uAppID_get")]
  public static extern uint ClientGameServerDeny_t_m_uAppID_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ClientGameServerDeny_t_m_unGameServerIP_set")]
  public static extern void ClientGameServerDeny_t_m_unGameServerIP_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ClientGameServerDeny_t_m_unGameServerIP_get")]
  public static extern uint ClientGameServerDeny_t_m_unGameServerIP_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ClientGameServerDeny_t_m_usGameServerPort_set")]
  public static extern void ClientGameServerDeny_t_m_usGameServerPort_set(HandleRef jarg1, ushort jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ClientGameServerDeny_t_m_usGameServerPort_get")]
  public static extern ushort ClientGameServerDeny_t_m_usGameServerPort_get(HandleRef jarg1);

  /// <summary>
  /// This field is exposed as a 16-bit ushort rather than a bool or byte. Treat it as a number and
  /// test it against zero, instead of assuming it holds only 0 or 1.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ClientGameServerDeny_t_m_bSecure_set")]
  public static extern void ClientGameServerDeny_t_m_bSecure_set(HandleRef jarg1, ushort jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ClientGameServerDeny_t_m_bSecure_get")]
  public static extern ushort ClientGameServerDeny_t_m_bSecure_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ClientGameServerDeny_t_m_uReason_set")]
  public static extern void ClientGameServerDeny_t_m_uReason_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ClientGameServerDeny_t_m_uReason_get")]
  public static extern uint ClientGameServerDeny_t_m_uReason_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_ClientGameServerDeny_t")]
  public static extern IntPtr new_ClientGameServerDeny_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ClientGameServerDeny_t")]
  public static extern void delete_ClientGameServerDeny_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_IPCFailure_t_k_iCallback_get")]
  public static extern int IPCFailure_t_k_iCallback_get();

  /// <summary>
  /// The failure type crosses as a byte. A managed enum that receives it needs byte-compatible
  /// member values. A cast from a byte to an int-based enum accepts every value from 0 to 255,
  /// including ones no member declares.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_IPCFailure_t_m_eFailureType_set")]
  public static extern void IPCFailure_t_m_eFailureType_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_IPCFailure_t_m_eFailureType_get")]
  public static extern byte IPCFailure_t_m_eFailureType_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_IPCFailure_t")]
  public static extern IntPtr new_IPCFailure_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_IPCFailure_t")]
  public static extern void delete_IPCFailure_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ValidateAuthTicketResponse_t_k_iCallback_get")]
  public static extern int ValidateAuthTicketResponse_t_k_iCallback_get();

  /// <summary>
  /// A CSteamID field is set through a HandleRef and read as an IntPtr. To use the value, the
  /// caller wraps the returned address. The HandleRef passed to the getter keeps the
  /// ValidateAuthTicketResponse_t wrapper alive only while the getter runs.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ValidateAuthTicketResponse_t_m_SteamID_set")]
  public static extern void ValidateAuthTicketResponse_t_m_SteamID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ValidateAuthTicketResponse_t_m_SteamID_get")]
  public static extern IntPtr ValidateAuthTicketResponse_t_m_SteamID_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ValidateAuthTicketResponse_t_m_eAuthSessionResponse_set")]
  public static extern void ValidateAuthTicketResponse_t_m_eAuthSessionResponse_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ValidateAuthTicketResponse_t_m_eAuthSessionResponse_get")]
  public static extern int ValidateAuthTicketResponse_t_m_eAuthSessionResponse_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_ValidateAuthTicketResponse_t")]
  public static extern IntPtr new_ValidateAuthTicketResponse_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ValidateAuthTicketResponse_t")]
  public static extern void delete_ValidateAuthTicketResponse_t(HandleRef jarg1);

  /// <summary>
  /// Struct-valued fields such as m_gameID and m_steamIDLobby come back as addresses. If one is
  /// wrapped as a CGameID or CSteamID, the HandleRef passed to the getter does not keep the
  /// FriendGameInfo_t alive during later calls on that new wrapper. The caller has to keep the
  /// owning structure referenced while the result is in use.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_FriendGameInfo_t_m_gameID_set")]
  public static extern void FriendGameInfo_t_m_gameID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_FriendGameInfo_t_m_gameID_get")]
  public static extern IntPtr FriendGameInfo_t_m_gameID_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_FriendGameInfo_t_m_unGameIP_set")]
  public static extern void FriendGameInfo_t_m_unGameIP_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_FriendGameInfo_t_m_unGameIP_get")]
  public static extern uint FriendGameInfo_t_m_unGameIP_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_FriendGameInfo_t_m_usGamePort_set")]
  public static extern void FriendGameInfo_t_m_usGamePort_set(HandleRef jarg1, ushort jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_FriendGameInfo_t_m_usGamePort_get")]
  public static extern ushort FriendGameInfo_t_m_usGamePort_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_FriendGameInfo_t_m_usQueryPort_set")]
  public static extern void FriendGameInfo_t_m_usQueryPort_set(HandleRef jarg1, ushort jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_FriendGameInfo_t_m_usQueryPort_get")]
  public static extern ushort FriendGameInfo_t_m_usQueryPort_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_FriendGameInfo_t_m_steamIDLobby_set")]
  public static extern void FriendGameInfo_t_m_steamIDLobby_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_FriendGameInfo_t_m_steamIDLobby_get")]
  public static extern IntPtr FriendGameInfo_t_m_steamIDLobby_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_FriendGameInfo_t")]
  public static extern IntPtr new_FriendGameInfo_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_FriendGameInfo_t")]
  public static extern void delete_FriendGameInfo_t(HandleRef jarg1);

  /// <summary>
  /// These are buffer limits for text, read at runtime. k_cubChatMetadataMax_get returns uint while
  /// the other two return int, so code that passes it on as an int capacity needs an explicit
  /// conversion. A checked conversion throws instead of wrapping around if the value is too large.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_k_cchPersonaNameMax_get")]
  public static extern int k_cchPersonaNameMax_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_cwchPersonaNameMax_get")]
  public static extern int k_cwchPersonaNameMax_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_cubChatMetadataMax_get")]
  public static extern uint k_cubChatMetadataMax_get();

  /// <summary>
  /// Text comes back as a raw IntPtr. The runtime neither converts it to a string nor frees it. The
  /// caller chooses the decoding, for example Marshal.PtrToStringUTF8 or Marshal.PtrToStringAnsi,
  /// and should copy the result into a managed string right away, since nothing in this signature
  /// says how long the address remains valid.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetPersonaName")]
  public static extern IntPtr ISteamFriends_GetPersonaName(HandleRef jarg1);

  /// <summary>
  /// The name arrives as a HandleRef, not as a string, so the caller must place the text in native
  /// memory in the form the native side reads. That memory must stay allocated until the call
  /// returns, and freeing it afterwards is the caller's job.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_SetPersonaName")]
  public static extern void ISteamFriends_SetPersonaName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetPersonaState")]
  public static extern int ISteamFriends_GetPersonaState(HandleRef jarg1);

  /// <summary>
  /// Counting and indexing go together: GetFriendCount takes an int, and GetFriendByIndex takes an
  /// index plus an int. Pass the same second int to both calls, and loop the index from 0 up to the
  /// count minus one. For a count of 3, the indices are 0, 1 and 2, and a count of 0 means no
  /// GetFriendByIndex call at all.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetFriendCount")]
  public static extern int ISteamFriends_GetFriendCount(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetFriendByIndex")]
  public static extern IntPtr ISteamFriends_GetFriendByIndex(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetFriendRelationship")]
  public static extern int ISteamFriends_GetFriendRelationship(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetFriendPersonaState")]
  public static extern int ISteamFriends_GetFriendPersonaState(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetFriendPersonaName")]
  public static extern IntPtr ISteamFriends_GetFriendPersonaName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns an int image handle, the same type ISteamUtils_GetImageSize and
  /// ISteamUtils_GetImageRGBA take as their first argument after the utils object. The usual path
  /// is to get the handle here, ask GetImageSize for its dimensions, allocate the buffer, and then
  /// call GetImageRGBA.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetFriendAvatar")]
  public static extern int ISteamFriends_GetFriendAvatar(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// The second HandleRef points at a FriendGameInfo_t that receives the result. The caller creates
  /// one with new_FriendGameInfo_t, passes it here, reads its fields only if the call returns true,
  /// and releases it with delete_FriendGameInfo_t once done.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetFriendGamePlayed")]
  public static extern bool ISteamFriends_GetFriendGamePlayed(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes a CSteamID and an int index and returns text as an IntPtr. A wrapper can step the index
  /// upward from 0 and stop when the returned text is empty or the pointer is IntPtr.Zero, checking
  /// for the null pointer before decoding anything.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetFriendPersonaNameHistory")]
  public static extern IntPtr ISteamFriends_GetFriendPersonaNameHistory(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_HasFriend")]
  public static extern bool ISteamFriends_HasFriend(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Clans follow the same count-then-index pattern as friends: read the count once, then ask for
  /// indices 0 through count minus one. Each returned IntPtr is a CSteamID address that can be
  /// passed to GetClanName after wrapping it.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetClanCount")]
  public static extern int ISteamFriends_GetClanCount(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetClanByIndex")]
  public static extern IntPtr ISteamFriends_GetClanByIndex(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetClanName")]
  public static extern IntPtr ISteamFriends_GetClanName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both calls take a source CSteamID, and the lookup adds an int index. A count of n allows
  /// indices 0 to n minus 1. ISteamFriends_IsUserInSource answers the membership question for a
  /// single user directly, without walking the list.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetFriendCountFromSource")]
  public static extern int ISteamFriends_GetFriendCountFromSource(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_GetFriendFromSourceByIndex")]
  public static extern IntPtr ISteamFriends_GetFriendFromSourceByIndex(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_IsUserInSource")]
  public static extern bool ISteamFriends_IsUserInSource(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_SetInGameVoiceSpeaking")]
  public static extern void ISteamFriends_SetInGameVoiceSpeaking(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// The overlay target is text passed as a HandleRef and must be allocated by the caller.
  /// ActivateGameOverlayToUser takes a CSteamID alongside that text, and ActivateGameOverlayToStore
  /// takes a uint app id instead of text.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_ActivateGameOverlay")]
  public static extern void ISteamFriends_ActivateGameOverlay(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_ActivateGameOverlayToUser")]
  public static extern void ISteamFriends_ActivateGameOverlayToUser(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_ActivateGameOverlayToWebPage")]
  public static extern void ISteamFriends_ActivateGameOverlayToWebPage(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamFriends_ActivateGameOverlayToStore")]
  public static extern void ISteamFriends_ActivateGameOverlayToStore(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamFriends")]
  public static extern void delete_ISteamFriends(HandleRef jarg1);

  /// <summary>
  /// The id arrives as a raw ulong, which new_CSteamID__SWIG_3 or CSteamID_SetFromUint64 turns into
  /// a CSteamID. m_nChangeFlags is a plain int. When it is read as a set of bits, test them with a
  /// bitwise AND rather than ==, because a value such as 3 has two bits set and equals neither bit
  /// alone.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_PersonaStateChange_t_k_iCallback_get")]
  public static extern int PersonaStateChange_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_PersonaStateChange_t_m_ulSteamID_set")]
  public static extern void PersonaStateChange_t_m_ulSteamID_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_PersonaStateChange_t_m_ulSteamID_get")]
  public static extern ulong PersonaStateChange_t_m_ulSteamID_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_PersonaStateChange_t_m_nChangeFlags_set")]
  public static extern void PersonaStateChange_t_m_nChangeFlags_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_PersonaStateChange_t_m_nChangeFlags_get")]
  public static extern int PersonaStateChange_t_m_nChangeFlags_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_PersonaStateChange_t")]
  public static extern IntPtr new_PersonaStateChange_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_PersonaStateChange_t")]
  public static extern void delete_PersonaStateChange_t(HandleRef jarg1);

  /// <summary>
  /// m_bActive crosses as a byte, not a bool. Compare it against zero instead of against 1, so that
  /// any nonzero value reads as set.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_GameOverlayActivated_t_k_iCallback_get")]
  public static extern int GameOverlayActivated_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_GameOverlayActivated_t_m_bActive_set")]
  public static extern void GameOverlayActivated_t_m_bActive_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_GameOverlayActivated_t_m_bActive_get")]
  public static extern byte GameOverlayActivated_t_m_bActive_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_GameOverlayActivated_t")]
  public static extern IntPtr new_GameOverlayActivated_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_GameOverlayActivated_t")]
  public static extern void delete_GameOverlayActivated_t(HandleRef jarg1);

  /// <summary>
  /// Both text fields come back as addresses and are set from HandleRef pointers. Nothing in these
  /// signatures ties the lifetime of a returned address to anything the caller holds. Copy the text
  /// into managed strings right after reading it, and certainly before
  /// delete_GameServerChangeRequested_t is called.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_GameServerChangeRequested_t_k_iCallback_get")]
  public static extern int GameServerChangeRequested_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_GameServerChangeRequested_t_m_rgchServer_set")]
  public static extern void GameServerChangeRequested_t_m_rgchServer_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_GameServerChangeRequested_t_m_rgchServer_get")]
  public static extern IntPtr GameServerChangeRequested_t_m_rgchServer_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_GameServerChangeRequested_t_m_rgchPassword_set")]
  public static extern void GameServerChangeRequested_t_m_rgchPassword_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_GameServerChangeRequested_t_m_rgchPassword_get")]
  public static extern IntPtr GameServerChangeRequested_t_m_rgchPassword_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_GameServerChangeRequested_t")]
  public static extern IntPtr new_GameServerChangeRequested_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_GameServerChangeRequested_t")]
  public static extern void delete_GameServerChangeRequested_t(HandleRef jarg1);

  /// <summary>
  /// Both fields are CSteamID values exchanged by address. A handler that wants to join the lobby
  /// wraps the lobby address and passes it to ISteamMatchmaking_JoinLobby, which also takes a
  /// CSteamID.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_GameLobbyJoinRequested_t_k_iCallback_get")]
  public static extern int GameLobbyJoinRequested_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_GameLobbyJoinRequested_t_m_steamIDLobby_set")]
  public static extern void GameLobbyJoinRequested_t_m_steamIDLobby_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_GameLobbyJoinRequested_t_m_steamIDLobby_get")]
  public static extern IntPtr GameLobbyJoinRequested_t_m_steamIDLobby_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_GameLobbyJoinRequested_t_m_steamIDFriend_set")]
  public static extern void GameLobbyJoinRequested_t_m_steamIDFriend_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_GameLobbyJoinRequested_t_m_steamIDFriend_get")]
  public static extern IntPtr GameLobbyJoinRequested_t_m_steamIDFriend_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_GameLobbyJoinRequested_t")]
  public static extern IntPtr new_GameLobbyJoinRequested_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_GameLobbyJoinRequested_t")]
  public static extern void delete_GameLobbyJoinRequested_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_k_cchStatNameMax_get")]
  public static extern int k_cchStatNameMax_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_cchLeaderboardNameMax_get")]
  public static extern int k_cchLeaderboardNameMax_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_cLeaderboardDetailsMax_get")]
  public static extern int k_cLeaderboardDetailsMax_get();

  /// <summary>
  /// m_steamIDUser is a CSteamID exchanged by address. m_nGlobalRank, m_nScore and m_cDetails are
  /// plain ints read straight from the structure. The caller creates the structure with
  /// new_LeaderboardEntry_t and passes it to ISteamUserStats_GetDownloadedLeaderboardEntry as the
  /// HandleRef that receives one entry.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardEntry_t_m_steamIDUser_set")]
  public static extern void LeaderboardEntry_t_m_steamIDUser_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardEntry_t_m_steamIDUser_get")]
  public static extern IntPtr LeaderboardEntry_t_m_steamIDUser_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardEntry_t_m_nGlobalRank_set")]
  public static extern void LeaderboardEntry_t_m_nGlobalRank_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardEntry_t_m_nGlobalRank_get")]
  public static extern int LeaderboardEntry_t_m_nGlobalRank_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardEntry_t_m_nScore_set")]
  public static extern void LeaderboardEntry_t_m_nScore_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardEntry_t_m_nScore_get")]
  public static extern int LeaderboardEntry_t_m_nScore_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardEntry_t_m_cDetails_set")]
  public static extern void LeaderboardEntry_t_m_cDetails_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardEntry_t_m_cDetails_get")]
  public static extern int LeaderboardEntry_t_m_cDetails_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LeaderboardEntry_t")]
  public static extern IntPtr new_LeaderboardEntry_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LeaderboardEntry_t")]
  public static extern void delete_LeaderboardEntry_t(HandleRef jarg1);

  /// <summary>
  /// Returns a bool result only. The stat getters and setters below take their names as HandleRef
  /// text, so each name must be in native memory for the duration of each call.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_RequestCurrentStats")]
  public static extern bool ISteamUserStats_RequestCurrentStats(HandleRef jarg1);

  /// <summary>
  /// The two overloads take the same name argument and differ only in the out type, int or float.
  /// Which native overload runs is decided by the entry point the caller uses. The out value is
  /// written straight into the caller's variable and is meaningful only when the call returns true.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetStat__SWIG_0")]
  public static extern bool ISteamUserStats_GetStat__SWIG_0(HandleRef jarg1, HandleRef jarg2, out int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetStat__SWIG_1")]
  public static extern bool ISteamUserStats_GetStat__SWIG_1(HandleRef jarg1, HandleRef jarg2, out float jarg3);

  /// <summary>
  /// The int and float setters are separate entry points in the same way as the getters. Storing a
  /// value through one type and reading it back through the other goes to different native
  /// overloads, so a wrapper should fix one type per stat name.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_SetStat__SWIG_0")]
  public static extern bool ISteamUserStats_SetStat__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_SetStat__SWIG_1")]
  public static extern bool ISteamUserStats_SetStat__SWIG_1(HandleRef jarg1, HandleRef jarg2, float jarg3);

  /// <summary>
  /// Mixes a float and a double in a single call. C# converts a double argument to the float
  /// parameter only with an explicit cast, so precision in that argument is reduced before it
  /// reaches native code.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_UpdateAvgRateStat")]
  public static extern bool ISteamUserStats_UpdateAvgRateStat(HandleRef jarg1, HandleRef jarg2, float jarg3, double jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetAchievement")]
  public static extern bool ISteamUserStats_GetAchievement(HandleRef jarg1, HandleRef jarg2, out bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_SetAchievement")]
  public static extern bool ISteamUserStats_SetAchievement(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_ClearAchievement")]
  public static extern bool ISteamUserStats_ClearAchievement(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both results arrive through out parameters: a bool, then a uint. Read them only when the call
  /// returns true. The uint is unsigned 32-bit, so a conversion to a date has to treat it as
  /// unsigned, not through an int.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetAchievementAndUnlockTime")]
  public static extern bool ISteamUserStats_GetAchievementAndUnlockTime(HandleRef jarg1, HandleRef jarg2, out bool jarg3, out uint jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_StoreStats")]
  public static extern bool ISteamUserStats_StoreStats(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetAchievementIcon")]
  public static extern int ISteamUserStats_GetAchievementIcon(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Two text arguments go in as HandleRefs and the answer comes back as an IntPtr to text. Copy
  /// that text into a managed string right away, as with the other text-returning calls.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetAchievementDisplayAttribute")]
  public static extern IntPtr ISteamUserStats_GetAchievementDisplayAttribute(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes a current and a maximum value as uint. UserAchievementStored_t reports the same two
  /// quantities as uint fields, m_nCurProgress and m_nMaxProgress. With a current of 3 and a
  /// maximum of 10, the fraction done is 3 divided by 10, computed in floating point so that
  /// integer division does not truncate it to 0.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_IndicateAchievementProgress")]
  public static extern bool ISteamUserStats_IndicateAchievementProgress(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4);

  /// <summary>
  /// Returns a ulong handle for an asynchronous call. The same ulong type is what
  /// ISteamUtils_IsAPICallCompleted, ISteamUtils_GetAPICallResult,
  /// ISteamUtils_GetAPICallFailureReason and SteamAPI_RegisterCallResult take, and what
  /// SteamAPICallCompleted_t_m_hAsyncCall holds. Keep the value unchanged until one of those
  /// consumes it.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_RequestUserStats")]
  public static extern ulong ISteamUserStats_RequestUserStats(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetUserStat__SWIG_0")]
  public static extern bool ISteamUserStats_GetUserStat__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, out int jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetUserStat__SWIG_1")]
  public static extern bool ISteamUserStats_GetUserStat__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, out float jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetUserAchievement")]
  public static extern bool ISteamUserStats_GetUserAchievement(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, out bool jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetUserAchievementAndUnlockTime")]
  public static extern bool ISteamUserStats_GetUserAchievementAndUnlockTime(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, out bool jarg4, out uint jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_ResetAllStats")]
  public static extern bool ISteamUserStats_ResetAllStats(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Both leaderboard lookups return a ulong, and the functions that act on a leaderboard also take
  /// one. The result structures below carry m_hSteamLeaderboard as ulong as well. Since these
  /// values are all plain ulong, the compiler cannot stop one kind of handle being passed where
  /// another is expected. Distinct managed wrapper types around the two kinds would catch that
  /// mistake at compile time.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_FindOrCreateLeaderboard")]
  public static extern ulong ISteamUserStats_FindOrCreateLeaderboard(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_FindLeaderboard")]
  public static extern ulong ISteamUserStats_FindLeaderboard(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetLeaderboardName")]
  public static extern IntPtr ISteamUserStats_GetLeaderboardName(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetLeaderboardEntryCount")]
  public static extern int ISteamUserStats_GetLeaderboardEntryCount(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetLeaderboardSortMethod")]
  public static extern int ISteamUserStats_GetLeaderboardSortMethod(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetLeaderboardDisplayType")]
  public static extern int ISteamUserStats_GetLeaderboardDisplayType(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Takes a leaderboard ulong and three ints and returns a ulong. LeaderboardScoresDownloaded_t
  /// carries a ulong m_hSteamLeaderboardEntries and an int m_cEntryCount.
  /// ISteamUserStats_GetDownloadedLeaderboardEntry takes that ulong together with an int index,
  /// which runs from 0 to m_cEntryCount minus 1, so a count of 10 gives indices 0 through 9.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_DownloadLeaderboardEntries")]
  public static extern ulong ISteamUserStats_DownloadLeaderboardEntries(HandleRef jarg1, ulong jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// The int array is blittable, so the runtime pins it and passes the address of element 0, and
  /// native writes land directly in the managed array. [Out] means its contents are not needed on
  /// the way in. The int that follows it must not exceed the array's Length: with new int[8], pass
  /// 8 or less. A null array reaches native code as a null pointer.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetDownloadedLeaderboardEntry")]
  public static extern bool ISteamUserStats_GetDownloadedLeaderboardEntry(HandleRef jarg1, ulong jarg2, int jarg3, HandleRef jarg4, [Out, MarshalAs(UnmanagedType.LPArray)] int[] jarg5, int jarg6);

  /// <summary>
  /// Here the array is [In] only, so it is passed pinned and any native writes to it are not meant
  /// to be relied on. Its element count goes in the final int. A null array arrives as a null
  /// pointer, so pass a count of 0 with it rather than a positive number.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_UploadLeaderboardScore")]
  public static extern ulong ISteamUserStats_UploadLeaderboardScore(HandleRef jarg1, ulong jarg2, int jarg3, int jarg4, [In, MarshalAs(UnmanagedType.LPArray)] int[] jarg5, int jarg6);

  /// <summary>
  /// Takes only the stats object and returns a ulong handle for an asynchronous call. The answer is
  /// carried by NumberOfCurrentPlayers_t, in m_bSuccess and m_cPlayers.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUserStats_GetNumberOfCurrentPlayers")]
  public static extern ulong ISteamUserStats_GetNumberOfCurrentPlayers(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamUserStats")]
  public static extern void delete_ISteamUserStats(HandleRef jarg1);

  /// <summary>
  /// m_nGameID is a ulong here and in UserStatsStored_t and UserAchievementStored_t.
  /// UserAchievementIconFetched_t exposes a field with the same name as a CGameID address instead,
  /// so code that reads game ids from several of these structures needs two different read paths.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsReceived_t_k_iCallback_get")]
  public static extern int UserStatsReceived_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsReceived_t_m_nGameID_set")]
  public static extern void UserStatsReceived_t_m_nGameID_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsReceived_t_m_nGameID_get")]
  public static extern ulong UserStatsReceived_t_m_nGameID_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsReceived_t_m_eResult_set")]
  public static extern void UserStatsReceived_t_m_eResult_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsReceived_t_m_eResult_get")]
  public static extern int UserStatsReceived_t_m_eResult_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsReceived_t_m_steamIDUser_set")]
  public static extern void UserStatsReceived_t_m_steamIDUser_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsReceived_t_m_steamIDUser_get")]
  public static extern IntPtr UserStatsReceived_t_m_steamIDUser_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_UserStatsReceived_t")]
  public static extern IntPtr new_UserStatsReceived_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_UserStatsReceived_t")]
  public static extern void delete_UserStatsReceived_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsStored_t_k_iCallback_get")]
  public static extern int UserStatsStored_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsStored_t_m_nGameID_set")]
  public static extern void UserStatsStored_t_m_nGameID_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsStored_t_m_nGameID_get")]
  public static extern ulong UserStatsStored_t_m_nGameID_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsStored_t_m_eResult_set")]
  public static extern void UserStatsStored_t_m_eResult_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsStored_t_m_eResult_get")]
  public static extern int UserStatsStored_t_m_eResult_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_UserStatsStored_t")]
  public static extern IntPtr new_UserStatsStored_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_UserStatsStored_t")]
  public static extern void delete_UserStatsStored_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementStored_t_k_iCallback_get")]
  public static extern int UserAchievementStored_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementStored_t_m_nGameID_set")]
  public static extern void UserAchievementStored_t_m_nGameID_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementStored_t_m_nGameID_get")]
  public static extern ulong UserAchievementStored_t_m_nGameID_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementStored_t_m_bGroupAchievement_set")]
  public static extern void UserAchievementStored_t_m_bGroupAchievement_set(HandleRef jarg1, bool jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementStored_t_m_bGroupAchievement_get")]
  public static extern bool UserAchievementStored_t_m_bGroupAchievement_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementStored_t_m_rgchAchievementName_set")]
  public static extern void UserAchievementStored_t_m_rgchAchievementName_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementStored_t_m_rgchAchievementName_get")]
  public static extern IntPtr UserAchievementStored_t_m_rgchAchievementName_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementStored_t_m_nCurProgress_set")]
  public static extern void UserAchievementStored_t_m_nCurProgress_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementStored_t_m_nCurProgress_get")]
  public static extern uint UserAchievementStored_t_m_nCurProgress_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementStored_t_m_nMaxProgress_set")]
  public static extern void UserAchievementStored_t_m_nMaxProgress_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementStored_t_m_nMaxProgress_get")]
  public static extern uint UserAchievementStored_t_m_nMaxProgress_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_UserAchievementStored_t")]
  public static extern IntPtr new_UserAchievementStored_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_UserAchievementStored_t")]
  public static extern void delete_UserAchievementStored_t(HandleRef jarg1);

  /// <summary>
  /// m_bLeaderboardFound is a byte, so test it against zero. m_hSteamLeaderboard is the ulong that
  /// GetLeaderboardName, GetLeaderboardEntryCount, GetLeaderboardSortMethod,
  /// GetLeaderboardDisplayType, DownloadLeaderboardEntries and UploadLeaderboardScore take as their
  /// leaderboard argument.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardFindResult_t_k_iCallback_get")]
  public static extern int LeaderboardFindResult_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardFindResult_t_m_hSteamLeaderboard_set")]
  public static extern void LeaderboardFindResult_t_m_hSteamLeaderboard_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardFindResult_t_m_hSteamLeaderboard_get")]
  public static extern ulong LeaderboardFindResult_t_m_hSteamLeaderboard_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardFindResult_t_m_bLeaderboardFound_set")]
  public static extern void LeaderboardFindResult_t_m_bLeaderboardFound_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardFindResult_t_m_bLeaderboardFound_get")]
  public static extern byte LeaderboardFindResult_t_m_bLeaderboardFound_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LeaderboardFindResult_t")]
  public static extern IntPtr new_LeaderboardFindResult_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LeaderboardFindResult_t")]
  public static extern void delete_LeaderboardFindResult_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoresDownloaded_t_k_iCallback_get")]
  public static extern int LeaderboardScoresDownloaded_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoresDownloaded_t_m_hSteamLeaderboard_set")]
  public static extern void LeaderboardScoresDownloaded_t_m_hSteamLeaderboard_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoresDownloaded_t_m_hSteamLeaderboard_get")]
  public static extern ulong LeaderboardScoresDownloaded_t_m_hSteamLeaderboard_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoresDownloaded_t_m_hSteamLeaderboardEntries_set")]
  public static extern void LeaderboardScoresDownloaded_t_m_hSteamLeaderboardEntries_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoresDownloaded_t_m_hSteamLeaderboardEntries_get")]
  public static extern ulong LeaderboardScoresDownloaded_t_m_hSteamLeaderboardEntries_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoresDownloaded_t_m_cEntryCount_set")]
  public static extern void LeaderboardScoresDownloaded_t_m_cEntryCount_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoresDownloaded_t_m_cEntryCount_get")]
  public static extern int LeaderboardScoresDownloaded_t_m_cEntryCount_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LeaderboardScoresDownloaded_t")]
  public static extern IntPtr new_LeaderboardScoresDownloaded_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LeaderboardScoresDownloaded_t")]
  public static extern void delete_LeaderboardScoresDownloaded_t(HandleRef jarg1);

  /// <summary>
  /// The success and changed flags are bytes, and the score and both rank fields are ints. The
  /// movement between ranks is previous minus new: with a previous rank of 8 and a new rank of 5,
  /// the difference is 3.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_k_iCallback_get")]
  public static extern int LeaderboardScoreUploaded_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_m_bSuccess_set")]
  public static extern void LeaderboardScoreUploaded_t_m_bSuccess_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_m_bSuccess_get")]
  public static extern byte LeaderboardScoreUploaded_t_m_bSuccess_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_m_hSteamLeaderboard_set")]
  public static extern void LeaderboardScoreUploaded_t_m_hSteamLeaderboard_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_m_hSteamLeaderboard_get")]
  public static extern ulong LeaderboardScoreUploaded_t_m_hSteamLeaderboard_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_m_nScore_set")]
  public static extern void LeaderboardScoreUploaded_t_m_nScore_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_m_nScore_get")]
  public static extern int LeaderboardScoreUploaded_t_m_nScore_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_m_bScoreChanged_set")]
  public static extern void LeaderboardScoreUploaded_t_m_bScoreChanged_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_m_bScoreChanged_get")]
  public static extern byte LeaderboardScoreUploaded_t_m_bScoreChanged_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_m_nGlobalRankNew_set")]
  public static extern void LeaderboardScoreUploaded_t_m_nGlobalRankNew_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_m_nGlobalRankNew_get")]
  public static extern int LeaderboardScoreUploaded_t_m_nGlobalRankNew_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_m_nGlobalRankPrevious_set")]
  public static extern void LeaderboardScoreUploaded_t_m_nGlobalRankPrevious_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardScoreUploaded_t_m_nGlobalRankPrevious_get")]
  public static extern int LeaderboardScoreUploaded_t_m_nGlobalRankPrevious_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LeaderboardScoreUploaded_t")]
  public static extern IntPtr new_LeaderboardScoreUploaded_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LeaderboardScoreUploaded_t")]
  public static extern void delete_LeaderboardScoreUploaded_t(HandleRef jarg1);

  /// <summary>
  /// m_bSuccess is a byte flag and m_cPlayers is an int. Check the flag against zero before
  /// treating m_cPlayers as meaningful.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_NumberOfCurrentPlayers_t_k_iCallback_get")]
  public static extern int NumberOfCurrentPlayers_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_NumberOfCurrentPlayers_t_m_bSuccess_set")]
  public static extern void NumberOfCurrentPlayers_t_m_bSuccess_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_NumberOfCurrentPlayers_t_m_bSuccess_get")]
  public static extern byte NumberOfCurrentPlayers_t_m_bSuccess_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_NumberOfCurrentPlayers_t_m_cPlayers_set")]
  public static extern void NumberOfCurrentPlayers_t_m_cPlayers_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_NumberOfCurrentPlayers_t_m_cPlayers_get")]
  public static extern int NumberOfCurrentPlayers_t_m_cPlayers_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_NumberOfCurrentPlayers_t")]
  public static extern IntPtr new_NumberOfCurrentPlayers_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_NumberOfCurrentPlayers_t")]
  public static extern void delete_NumberOfCurrentPlayers_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsUnloaded_t_k_iCallback_get")]
  public static extern int UserStatsUnloaded_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsUnloaded_t_m_steamIDUser_set")]
  public static extern void UserStatsUnloaded_t_m_steamIDUser_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsUnloaded_t_m_steamIDUser_get")]
  public static extern IntPtr UserStatsUnloaded_t_m_steamIDUser_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_UserStatsUnloaded_t")]
  public static extern IntPtr new_UserStatsUnloaded_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_UserStatsUnloaded_t")]
  public static extern void delete_UserStatsUnloaded_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementIconFetched_t_k_iCallback_get")]
  public static extern int UserAchievementIconFetched_t_k_iCallback_get();

  /// <summary>
  /// Unlike m_nGameID in the other stats structures, this one is set from a HandleRef and read back
  /// as an IntPtr. A ulong game id therefore has to go through a CGameID object, for example one
  /// created with new_CGameID__SWIG_1, before it can be stored here.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementIconFetched_t_m_nGameID_set")]
  public static extern void UserAchievementIconFetched_t_m_nGameID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementIconFetched_t_m_nGameID_get")]
  public static extern IntPtr UserAchievementIconFetched_t_m_nGameID_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementIconFetched_t_m_rgchAchievementName_set")]
  public static extern void UserAchievementIconFetched_t_m_rgchAchievementName_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementIconFetched_t_m_rgchAchievementName_get")]
  public static extern IntPtr UserAchievementIconFetched_t_m_rgchAchievementName_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementIconFetched_t_m_bAchieved_set")]
  public static extern void UserAchievementIconFetched_t_m_bAchieved_set(HandleRef jarg1, bool jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementIconFetched_t_m_bAchieved_get")]
  public static extern bool UserAchievementIconFetched_t_m_bAchieved_get(HandleRef jarg1);

  /// <summary>
  /// m_nIconHandle is an int of the same type that ISteamUtils_GetImageSize and
  /// ISteamUtils_GetImageRGBA take. It can be passed straight to those calls to get the icon's
  /// pixels.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementIconFetched_t_m_nIconHandle_set")]
  public static extern void UserAchievementIconFetched_t_m_nIconHandle_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserAchievementIconFetched_t_m_nIconHandle_get")]
  public static extern int UserAchievementIconFetched_t_m_nIconHandle_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_UserAchievementIconFetched_t")]
  public static extern IntPtr new_UserAchievementIconFetched_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_UserAchievementIconFetched_t")]
  public static extern void delete_UserAchievementIconFetched_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamApps_BIsSubscribed")]
  public static extern bool ISteamApps_BIsSubscribed(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamApps_BIsLowViolence")]
  public static extern bool ISteamApps_BIsLowViolence(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamApps_BIsCybercafe")]
  public static extern bool ISteamApps_BIsCybercafe(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamApps_BIsVACBanned")]
  public static extern bool ISteamApps_BIsVACBanned(HandleRef jarg1);

  /// <summary>
  /// Both language calls return text as an IntPtr that the runtime does not free or decode. Convert
  /// each one right away, and only after checking that it is not IntPtr.Zero.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamApps_GetCurrentGameLanguage")]
  public static extern IntPtr ISteamApps_GetCurrentGameLanguage(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamApps_GetAvailableGameLanguages")]
  public static extern IntPtr ISteamApps_GetAvailableGameLanguages(HandleRef jarg1);

  /// <summary>
  /// Both checks take a uint app id. DlcInstalled_t_m_nAppID is also uint, so an id read from that
  /// structure can be passed straight into BIsDlcInstalled without any conversion.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamApps_BIsSubscribedApp")]
  public static extern bool ISteamApps_BIsSubscribedApp(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamApps_BIsDlcInstalled")]
  public static extern bool ISteamApps_BIsDlcInstalled(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamApps")]
  public static extern void delete_ISteamApps(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_DlcInstalled_t_k_iCallback_get")]
  public static extern int DlcInstalled_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_DlcInstalled_t_m_nAppID_set")]
  public static extern void DlcInstalled_t_m_nAppID_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_DlcInstalled_t_m_nAppID_get")]
  public static extern uint DlcInstalled_t_m_nAppID_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_DlcInstalled_t")]
  public static extern IntPtr new_DlcInstalled_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_DlcInstalled_t")]
  public static extern void delete_DlcInstalled_t(HandleRef jarg1);

  /// <summary>
  /// The connection, connecting and relay flags and the session error are all bytes. The queued
  /// byte and packet counts are ints, the remote address is a uint and the remote port is a ushort.
  /// The structure is filled through ISteamNetworking_GetP2PSessionState, which takes a CSteamID
  /// and a pointer to a P2PSessionState_t that the caller creates first.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_bConnectionActive_set")]
  public static extern void P2PSessionState_t_m_bConnectionActive_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_bConnectionActive_get")]
  public static extern byte P2PSessionState_t_m_bConnectionActive_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_bConnecting_set")]
  public static extern void P2PSessionState_t_m_bConnecting_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_bConnecting_get")]
  public static extern byte P2PSessionState_t_m_bConnecting_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_eP2PSessionError_set")]
  public static extern void P2PSessionState_t_m_eP2PSessionError_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_eP2PSessionError_get")]
  public static extern byte P2PSessionState_t_m_eP2PSessionError_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_bUsingRelay_set")]
  public static extern void P2PSessionState_t_m_bUsingRelay_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_bUsingRelay_get")]
  public static extern byte P2PSessionState_t_m_bUsingRelay_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_nBytesQueuedForSend_set")]
  public static extern void P2PSessionState_t_m_nBytesQueuedForSend_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_nBytesQueuedForSend_get")]
  public static extern int P2PSessionState_t_m_nBytesQueuedForSend_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_nPacketsQueuedForSend_set")]
  public static extern void P2PSessionState_t_m_nPacketsQueuedForSend_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_nPacketsQueuedForSend_get")]
  public static extern int P2PSessionState_t_m_nPacketsQueuedForSend_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_nRemoteIP_set")]
  public static extern void P2PSessionState_t_m_nRemoteIP_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_nRemoteIP_get")]
  public static extern uint P2PSessionState_t_m_nRemoteIP_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_nRemotePort_set")]
  public static extern void P2PSessionState_t_m_nRemotePort_set(HandleRef jarg1, ushort jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionState_t_m_nRemotePort_get")]
  public static extern ushort P2PSessionState_t_m_nRemotePort_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_P2PSessionState_t")]
  public static extern IntPtr new_P2PSessionState_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_P2PSessionState_t")]
  public static extern void delete_P2PSessionState_t(HandleRef jarg1);

  /// <summary>
  /// Takes the target CSteamID, a HandleRef data pointer, a uint length and an int. The length must
  /// not exceed the bytes at that pointer. A managed byte array has to be pinned or copied to
  /// native memory first, because a HandleRef carries only an address, not the array.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_SendP2PPacket")]
  public static extern bool ISteamNetworking_SendP2PPacket(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, int jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_IsP2PPacketAvailable")]
  public static extern bool ISteamNetworking_IsP2PPacketAvailable(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Here, unlike the out uint parameters elsewhere, every result slot is a HandleRef. The caller
  /// must allocate native memory for each slot, for example Marshal.AllocHGlobal(4) for a 32-bit
  /// count, pass it in, read it back afterwards with Marshal.ReadInt32, and free it. The uint
  /// capacity must match the size of the receive buffer.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_ReadP2PPacket")]
  public static extern bool ISteamNetworking_ReadP2PPacket(HandleRef jarg1, HandleRef jarg2, uint jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_AcceptP2PSessionWithUser")]
  public static extern bool ISteamNetworking_AcceptP2PSessionWithUser(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_CloseP2PSessionWithUser")]
  public static extern bool ISteamNetworking_CloseP2PSessionWithUser(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_GetP2PSessionState")]
  public static extern bool ISteamNetworking_GetP2PSessionState(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Listen sockets and connection sockets are both uint handles. CreateListenSocket results go to
  /// DestroyListenSocket, GetListenSocketInfo and IsDataAvailable, while the connection socket
  /// results go to DestroySocket, SendDataOnSocket and GetSocketInfo. SocketStatusCallback_t keeps
  /// one of each kind in separate fields, m_hListenSocket and m_hSocket. A listen handle passed to
  /// a connection-socket call is not caught by the compiler.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_CreateListenSocket")]
  public static extern uint ISteamNetworking_CreateListenSocket(HandleRef jarg1, int jarg2, uint jarg3, ushort jarg4, bool jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_CreateP2PConnectionSocket")]
  public static extern uint ISteamNetworking_CreateP2PConnectionSocket(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_CreateConnectionSocket")]
  public static extern uint ISteamNetworking_CreateConnectionSocket(HandleRef jarg1, uint jarg2, ushort jarg3, int jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_DestroySocket")]
  public static extern bool ISteamNetworking_DestroySocket(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_DestroyListenSocket")]
  public static extern bool ISteamNetworking_DestroyListenSocket(HandleRef jarg1, uint jarg2, bool jarg3);

  /// <summary>
  /// Takes a socket uint, a HandleRef data pointer, a uint length and a bool. As with packet sends,
  /// the length must not exceed the bytes at that pointer, and a managed array has to be pinned for
  /// the duration of the call.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_SendDataOnSocket")]
  public static extern bool ISteamNetworking_SendDataOnSocket(HandleRef jarg1, uint jarg2, HandleRef jarg3, uint jarg4, bool jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_IsDataAvailableOnSocket")]
  public static extern bool ISteamNetworking_IsDataAvailableOnSocket(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// The receive buffer is given with a uint capacity, and the size written back arrives through a
  /// caller-allocated HandleRef slot. Read the received bytes only up to the size read from that
  /// slot, and never beyond the capacity that was passed in.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_RetrieveDataFromSocket")]
  public static extern bool ISteamNetworking_RetrieveDataFromSocket(HandleRef jarg1, uint jarg2, HandleRef jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_IsDataAvailable")]
  public static extern bool ISteamNetworking_IsDataAvailable(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_RetrieveData")]
  public static extern bool ISteamNetworking_RetrieveData(HandleRef jarg1, uint jarg2, HandleRef jarg3, uint jarg4, HandleRef jarg5, HandleRef jarg6);

  /// <summary>
  /// Four result slots follow the socket handle, and each is a HandleRef. Each one has to point at
  /// caller-allocated native memory big enough for what the native side writes, and each is read
  /// back only after the call returns true.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_GetSocketInfo")]
  public static extern bool ISteamNetworking_GetSocketInfo(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_GetListenSocketInfo")]
  public static extern bool ISteamNetworking_GetListenSocketInfo(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Both return plain ints. The packet size can be used to split data before calling
  /// SendDataOnSocket: with a limit of 1200 and 3000 bytes to send, the data goes as chunks of
  /// 1200, 1200 and 600.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_GetSocketConnectionType")]
  public static extern int ISteamNetworking_GetSocketConnectionType(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamNetworking_GetMaxPacketSize")]
  public static extern int ISteamNetworking_GetMaxPacketSize(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamNetworking")]
  public static extern void delete_ISteamNetworking(HandleRef jarg1);

  /// <summary>
  /// m_steamIDRemote comes back as an address. Wrapping it as a CSteamID gives exactly the argument
  /// ISteamNetworking_AcceptP2PSessionWithUser and ISteamNetworking_CloseP2PSessionWithUser expect,
  /// which makes this structure the source of the id for those calls.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionRequest_t_k_iCallback_get")]
  public static extern int P2PSessionRequest_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionRequest_t_m_steamIDRemote_set")]
  public static extern void P2PSessionRequest_t_m_steamIDRemote_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionRequest_t_m_steamIDRemote_get")]
  public static extern IntPtr P2PSessionRequest_t_m_steamIDRemote_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_P2PSessionRequest_t")]
  public static extern IntPtr new_P2PSessionRequest_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_P2PSessionRequest_t")]
  public static extern void delete_P2PSessionRequest_t(HandleRef jarg1);

  /// <summary>
  /// m_eP2PSessionError is a byte here, just as in P2PSessionState_t, so both places can be decoded
  /// with the same byte-based enum.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionConnectFail_t_k_iCallback_get")]
  public static extern int P2PSessionConnectFail_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionConnectFail_t_m_steamIDRemote_set")]
  public static extern void P2PSessionConnectFail_t_m_steamIDRemote_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionConnectFail_t_m_steamIDRemote_get")]
  public static extern IntPtr P2PSessionConnectFail_t_m_steamIDRemote_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionConnectFail_t_m_eP2PSessionError_set")]
  public static extern void P2PSessionConnectFail_t_m_eP2PSessionError_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_P2PSessionConnectFail_t_m_eP2PSessionError_get")]
  public static extern byte P2PSessionConnectFail_t_m_eP2PSessionError_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_P2PSessionConnectFail_t")]
  public static extern IntPtr new_P2PSessionConnectFail_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_P2PSessionConnectFail_t")]
  public static extern void delete_P2PSessionConnectFail_t(HandleRef jarg1);

  /// <summary>
  /// The socket state crosses as int, while the two socket fields are uint handles of the kinds
  /// created by the ISteamNetworking functions above. m_steamIDRemote is a CSteamID exchanged by
  /// address, like the other struct-valued fields.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SocketStatusCallback_t_k_iCallback_get")]
  public static extern int SocketStatusCallback_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_SocketStatusCallback_t_m_hSocket_set")]
  public static extern void SocketStatusCallback_t_m_hSocket_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_SocketStatusCallback_t_m_hSocket_get")]
  public static extern uint SocketStatusCallback_t_m_hSocket_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_SocketStatusCallback_t_m_hListenSocket_set")]
  public static extern void SocketStatusCallback_t_m_hListenSocket_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_SocketStatusCallback_t_m_hListenSocket_get")]
  public static extern uint SocketStatusCallback_t_m_hListenSocket_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_SocketStatusCallback_t_m_steamIDRemote_set")]
  public static extern void SocketStatusCallback_t_m_steamIDRemote_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_SocketStatusCallback_t_m_steamIDRemote_get")]
  public static extern IntPtr SocketStatusCallback_t_m_steamIDRemote_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_SocketStatusCallback_t_m_eSNetSocketState_set")]
  public static extern void SocketStatusCallback_t_m_eSNetSocketState_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_SocketStatusCallback_t_m_eSNetSocketState_get")]
  public static extern int SocketStatusCallback_t_m_eSNetSocketState_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_SocketStatusCallback_t")]
  public static extern IntPtr new_SocketStatusCallback_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_SocketStatusCallback_t")]
  public static extern void delete_SocketStatusCallback_t(HandleRef jarg1);

  /// <summary>
  /// File names and data both cross as HandleRef pointers, and lengths as int. To read a file, take
  /// its size from GetFileSize, allocate that many bytes natively, and pass the same size to
  /// FileRead: a 1024-byte file needs a 1024-byte block and a size argument of 1024. The int
  /// FileRead returns is then the most that should be copied out.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamRemoteStorage_FileWrite")]
  public static extern bool ISteamRemoteStorage_FileWrite(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamRemoteStorage_GetFileSize")]
  public static extern int ISteamRemoteStorage_GetFileSize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamRemoteStorage_FileRead")]
  public static extern int ISteamRemoteStorage_FileRead(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamRemoteStorage_FileExists")]
  public static extern bool ISteamRemoteStorage_FileExists(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Take the count first and then ask for indices 0 to count minus 1. GetFileNameAndSize returns
  /// the name as an IntPtr to text and writes the size through a caller-allocated HandleRef slot. A
  /// 32-bit slot is read back with Marshal.ReadInt32.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamRemoteStorage_GetFileCount")]
  public static extern int ISteamRemoteStorage_GetFileCount(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamRemoteStorage_GetFileNameAndSize")]
  public static extern IntPtr ISteamRemoteStorage_GetFileNameAndSize(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Both results come back through HandleRef slots rather than out parameters. Allocate both
  /// before the call, read them only when it returns true, and free them afterwards.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamRemoteStorage_GetQuota")]
  public static extern bool ISteamRemoteStorage_GetQuota(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamRemoteStorage")]
  public static extern void delete_ISteamRemoteStorage(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_k_nMaxLobbyKeyLength_get")]
  public static extern int k_nMaxLobbyKeyLength_get();

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetFavoriteGameCount")]
  public static extern int ISteamMatchmaking_GetFavoriteGameCount(HandleRef jarg1);

  /// <summary>
  /// An int index is followed by six HandleRef result slots, each of which needs caller-allocated
  /// native memory. The favorites count from ISteamMatchmaking_GetFavoriteGameCount bounds the
  /// index: for a count of 4, valid indices run from 0 to 3.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetFavoriteGame")]
  public static extern bool ISteamMatchmaking_GetFavoriteGame(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8);

  /// <summary>
  /// The argument types are uint, uint, ushort, ushort, uint, uint, and
  /// ISteamMatchmaking_RemoveFavoriteGame repeats the first five. FavoritesListChanged_t reports
  /// both of its port fields as uint, not ushort, so values read from it need a checked narrowing
  /// before being passed back into these two calls.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_AddFavoriteGame")]
  public static extern int ISteamMatchmaking_AddFavoriteGame(HandleRef jarg1, uint jarg2, uint jarg3, ushort jarg4, ushort jarg5, uint jarg6, uint jarg7);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_RemoveFavoriteGame")]
  public static extern bool ISteamMatchmaking_RemoveFavoriteGame(HandleRef jarg1, uint jarg2, uint jarg3, ushort jarg4, ushort jarg5, uint jarg6);

  /// <summary>
  /// Returns a ulong handle for an asynchronous call. The filter functions below return void and so
  /// report no failure to the caller. LobbyMatchList_t reports its count as a uint, while
  /// ISteamMatchmaking_GetLobbyByIndex takes an int index, so the count has to be converted before
  /// it serves as a loop bound.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_RequestLobbyList")]
  public static extern ulong ISteamMatchmaking_RequestLobbyList(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_AddRequestLobbyListStringFilter")]
  public static extern void ISteamMatchmaking_AddRequestLobbyListStringFilter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_AddRequestLobbyListNumericalFilter")]
  public static extern void ISteamMatchmaking_AddRequestLobbyListNumericalFilter(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_AddRequestLobbyListNearValueFilter")]
  public static extern void ISteamMatchmaking_AddRequestLobbyListNearValueFilter(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_AddRequestLobbyListFilterSlotsAvailable")]
  public static extern void ISteamMatchmaking_AddRequestLobbyListFilterSlotsAvailable(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_AddRequestLobbyListDistanceFilter")]
  public static extern void ISteamMatchmaking_AddRequestLobbyListDistanceFilter(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_AddRequestLobbyListResultCountFilter")]
  public static extern void ISteamMatchmaking_AddRequestLobbyListResultCountFilter(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetLobbyByIndex")]
  public static extern IntPtr ISteamMatchmaking_GetLobbyByIndex(HandleRef jarg1, int jarg2);

  /// <summary>
  /// CreateLobby and JoinLobby both return ulong handles for asynchronous calls. LobbyCreated_t and
  /// LobbyEnter_t report the lobby as a raw ulong id, so a lobby id read from them has to go
  /// through new_CSteamID__SWIG_3 before it can be passed to the lobby functions that take a
  /// CSteamID HandleRef.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_CreateLobby")]
  public static extern ulong ISteamMatchmaking_CreateLobby(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_JoinLobby")]
  public static extern ulong ISteamMatchmaking_JoinLobby(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_LeaveLobby")]
  public static extern void ISteamMatchmaking_LeaveLobby(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_InviteUserToLobby")]
  public static extern bool ISteamMatchmaking_InviteUserToLobby(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Members follow the count-then-index pattern. With three members, ask for indices 0, 1 and 2;
  /// each answer is a CSteamID address that has to be wrapped before use.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetNumLobbyMembers")]
  public static extern int ISteamMatchmaking_GetNumLobbyMembers(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetLobbyMemberByIndex")]
  public static extern IntPtr ISteamMatchmaking_GetLobbyMemberByIndex(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetLobbyData")]
  public static extern IntPtr ISteamMatchmaking_GetLobbyData(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_SetLobbyData")]
  public static extern bool ISteamMatchmaking_SetLobbyData(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetLobbyDataCount")]
  public static extern int ISteamMatchmaking_GetLobbyDataCount(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The lobby and an int index are followed by two buffer and capacity pairs. Each int capacity
  /// must match its own buffer. The index runs from 0 to the value of
  /// ISteamMatchmaking_GetLobbyDataCount minus 1.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetLobbyDataByIndex")]
  public static extern bool ISteamMatchmaking_GetLobbyDataByIndex(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, int jarg5, HandleRef jarg6, int jarg7);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_DeleteLobbyData")]
  public static extern bool ISteamMatchmaking_DeleteLobbyData(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetLobbyMemberData")]
  public static extern IntPtr ISteamMatchmaking_GetLobbyMemberData(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_SetLobbyMemberData")]
  public static extern void ISteamMatchmaking_SetLobbyMemberData(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// SendLobbyChatMsg takes a data pointer with an int length. GetLobbyChatEntry takes an int chat
  /// id, but LobbyChatMsg_t_m_iChatID is a uint, so convert with a checked cast: an id above
  /// int.MaxValue then throws rather than turning negative. The buffer and its int capacity sit
  /// among three HandleRef slots that the caller allocates.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_SendLobbyChatMsg")]
  public static extern bool ISteamMatchmaking_SendLobbyChatMsg(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetLobbyChatEntry")]
  public static extern int ISteamMatchmaking_GetLobbyChatEntry(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5, int jarg6, HandleRef jarg7);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_RequestLobbyData")]
  public static extern bool ISteamMatchmaking_RequestLobbyData(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The address goes as a uint and the port as a ushort, in the same form that LobbyGameCreated_t
  /// reports them. GetLobbyGameServer hands the same three values back, but through
  /// caller-allocated HandleRef slots rather than out parameters.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_SetLobbyGameServer")]
  public static extern void ISteamMatchmaking_SetLobbyGameServer(HandleRef jarg1, HandleRef jarg2, uint jarg3, ushort jarg4, HandleRef jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetLobbyGameServer")]
  public static extern bool ISteamMatchmaking_GetLobbyGameServer(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_SetLobbyMemberLimit")]
  public static extern bool ISteamMatchmaking_SetLobbyMemberLimit(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetLobbyMemberLimit")]
  public static extern int ISteamMatchmaking_GetLobbyMemberLimit(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_SetLobbyType")]
  public static extern bool ISteamMatchmaking_SetLobbyType(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_SetLobbyJoinable")]
  public static extern bool ISteamMatchmaking_SetLobbyJoinable(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_GetLobbyOwner")]
  public static extern IntPtr ISteamMatchmaking_GetLobbyOwner(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmaking_SetLobbyOwner")]
  public static extern bool ISteamMatchmaking_SetLobbyOwner(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamMatchmaking")]
  public static extern void delete_ISteamMatchmaking(HandleRef jarg1);

  /// <summary>
  /// These response functions take a HandleRef to the response object plus request data. Since
  /// HandleRef keeps the wrapper alive only during each call, a response object handed to the
  /// server-list requests below has to be kept referenced by managed code for as long as native
  /// code may still use it.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServerListResponse_ServerResponded")]
  public static extern void ISteamMatchmakingServerListResponse_ServerResponded(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServerListResponse_ServerFailedToRespond")]
  public static extern void ISteamMatchmakingServerListResponse_ServerFailedToRespond(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServerListResponse_RefreshComplete")]
  public static extern void ISteamMatchmakingServerListResponse_RefreshComplete(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamMatchmakingServerListResponse")]
  public static extern void delete_ISteamMatchmakingServerListResponse(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingPingResponse_ServerResponded")]
  public static extern void ISteamMatchmakingPingResponse_ServerResponded(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingPingResponse_ServerFailedToRespond")]
  public static extern void ISteamMatchmakingPingResponse_ServerFailedToRespond(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamMatchmakingPingResponse")]
  public static extern void delete_ISteamMatchmakingPingResponse(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingPlayersResponse_AddPlayerToList")]
  public static extern void ISteamMatchmakingPlayersResponse_AddPlayerToList(HandleRef jarg1, HandleRef jarg2, int jarg3, float jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingPlayersResponse_PlayersFailedToRespond")]
  public static extern void ISteamMatchmakingPlayersResponse_PlayersFailedToRespond(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingPlayersResponse_PlayersRefreshComplete")]
  public static extern void ISteamMatchmakingPlayersResponse_PlayersRefreshComplete(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamMatchmakingPlayersResponse")]
  public static extern void delete_ISteamMatchmakingPlayersResponse(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingRulesResponse_RulesResponded")]
  public static extern void ISteamMatchmakingRulesResponse_RulesResponded(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingRulesResponse_RulesFailedToRespond")]
  public static extern void ISteamMatchmakingRulesResponse_RulesFailedToRespond(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingRulesResponse_RulesRefreshComplete")]
  public static extern void ISteamMatchmakingRulesResponse_RulesRefreshComplete(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamMatchmakingRulesResponse")]
  public static extern void delete_ISteamMatchmakingRulesResponse(HandleRef jarg1);

  /// <summary>
  /// HSERVERQUERY_INVALID_get returns an int, the same type that
  /// ISteamMatchmakingServers_PingServer, PlayerDetails and ServerRules return and that
  /// CancelServerQuery takes. Compare each query result with this value before keeping it for a
  /// later cancel.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_HSERVERQUERY_INVALID_get")]
  public static extern int HSERVERQUERY_INVALID_get();

  /// <summary>
  /// Returns a request as a raw IntPtr. That request then comes back as a HandleRef into
  /// ReleaseRequest, GetServerDetails, CancelQuery, RefreshQuery, IsRefreshing, GetServerCount and
  /// RefreshServer. The final HandleRef is the response object, which must outlive the request. The
  /// LAN variant takes only an app id and the response, with no filter pointer and count.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_RequestInternetServerList")]
  public static extern IntPtr ISteamMatchmakingServers_RequestInternetServerList(HandleRef jarg1, uint jarg2, HandleRef jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_RequestLANServerList")]
  public static extern IntPtr ISteamMatchmakingServers_RequestLANServerList(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_RequestFriendsServerList")]
  public static extern IntPtr ISteamMatchmakingServers_RequestFriendsServerList(HandleRef jarg1, uint jarg2, HandleRef jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_RequestFavoritesServerList")]
  public static extern IntPtr ISteamMatchmakingServers_RequestFavoritesServerList(HandleRef jarg1, uint jarg2, HandleRef jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_RequestHistoryServerList")]
  public static extern IntPtr ISteamMatchmakingServers_RequestHistoryServerList(HandleRef jarg1, uint jarg2, HandleRef jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_RequestSpectatorServerList")]
  public static extern IntPtr ISteamMatchmakingServers_RequestSpectatorServerList(HandleRef jarg1, uint jarg2, HandleRef jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_ReleaseRequest")]
  public static extern void ISteamMatchmakingServers_ReleaseRequest(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The int index runs from 0 to ISteamMatchmakingServers_GetServerCount minus 1 for the same
  /// request. The returned IntPtr is the caller's to wrap or read, and it should be checked for
  /// IntPtr.Zero first.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_GetServerDetails")]
  public static extern IntPtr ISteamMatchmakingServers_GetServerDetails(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_CancelQuery")]
  public static extern void ISteamMatchmakingServers_CancelQuery(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_RefreshQuery")]
  public static extern void ISteamMatchmakingServers_RefreshQuery(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_IsRefreshing")]
  public static extern bool ISteamMatchmakingServers_IsRefreshing(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_GetServerCount")]
  public static extern int ISteamMatchmakingServers_GetServerCount(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_RefreshServer")]
  public static extern void ISteamMatchmakingServers_RefreshServer(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_PingServer")]
  public static extern int ISteamMatchmakingServers_PingServer(HandleRef jarg1, uint jarg2, ushort jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_PlayerDetails")]
  public static extern int ISteamMatchmakingServers_PlayerDetails(HandleRef jarg1, uint jarg2, ushort jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_ServerRules")]
  public static extern int ISteamMatchmakingServers_ServerRules(HandleRef jarg1, uint jarg2, ushort jarg3, HandleRef jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamMatchmakingServers_CancelServerQuery")]
  public static extern void ISteamMatchmakingServers_CancelServerQuery(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamMatchmakingServers")]
  public static extern void delete_ISteamMatchmakingServers(HandleRef jarg1);

  /// <summary>
  /// The three favorite flag constants share the uint type of FavoritesListChanged_t_m_nFlags.
  /// Combine and test them with bitwise operators on uint, so that no signed conversion comes in
  /// between.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_k_unFavoriteFlagNone_get")]
  public static extern uint k_unFavoriteFlagNone_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_unFavoriteFlagFavorite_get")]
  public static extern uint k_unFavoriteFlagFavorite_get();

  [DllImport("TorviVan", EntryPoint="CSharp_k_unFavoriteFlagHistory_get")]
  public static extern uint k_unFavoriteFlagHistory_get();

  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_k_iCallback_get")]
  public static extern int FavoritesListChanged_t_k_iCallback_get();

  /// <summary>
  /// In this structure the address and both ports are read as uint, while the matchmaking calls
  /// take ports as ushort. Narrow port values with a checked cast before passing them back into
  /// those calls.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_m_nIP_set")]
  public static extern void FavoritesListChanged_t_m_nIP_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_m_nIP_get")]
  public static extern uint FavoritesListChanged_t_m_nIP_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_m_nQueryPort_set")]
  public static extern void FavoritesListChanged_t_m_nQueryPort_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_m_nQueryPort_get")]
  public static extern uint FavoritesListChanged_t_m_nQueryPort_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_m_nConnPort_set")]
  public static extern void FavoritesListChanged_t_m_nConnPort_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_m_nConnPort_get")]
  public static extern uint FavoritesListChanged_t_m_nConnPort_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_m_nAppID_set")]
  public static extern void FavoritesListChanged_t_m_nAppID_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_m_nAppID_get")]
  public static extern uint FavoritesListChanged_t_m_nAppID_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_m_nFlags_set")]
  public static extern void FavoritesListChanged_t_m_nFlags_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_m_nFlags_get")]
  public static extern uint FavoritesListChanged_t_m_nFlags_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_m_bAdd_set")]
  public static extern void FavoritesListChanged_t_m_bAdd_set(HandleRef jarg1, bool jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_FavoritesListChanged_t_m_bAdd_get")]
  public static extern bool FavoritesListChanged_t_m_bAdd_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_FavoritesListChanged_t")]
  public static extern IntPtr new_FavoritesListChanged_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_FavoritesListChanged_t")]
  public static extern void delete_FavoritesListChanged_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyInvite_t_k_iCallback_get")]
  public static extern int LobbyInvite_t_k_iCallback_get();

  /// <summary>
  /// Both ids here are raw ulong values. Turn them into CSteamID objects with new_CSteamID__SWIG_3
  /// before passing them to calls such as ISteamMatchmaking_JoinLobby, which take a HandleRef to a
  /// CSteamID.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LobbyInvite_t_m_ulSteamIDUser_set")]
  public static extern void LobbyInvite_t_m_ulSteamIDUser_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyInvite_t_m_ulSteamIDUser_get")]
  public static extern ulong LobbyInvite_t_m_ulSteamIDUser_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyInvite_t_m_ulSteamIDLobby_set")]
  public static extern void LobbyInvite_t_m_ulSteamIDLobby_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyInvite_t_m_ulSteamIDLobby_get")]
  public static extern ulong LobbyInvite_t_m_ulSteamIDLobby_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LobbyInvite_t")]
  public static extern IntPtr new_LobbyInvite_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LobbyInvite_t")]
  public static extern void delete_LobbyInvite_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyEnter_t_k_iCallback_get")]
  public static extern int LobbyEnter_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyEnter_t_m_ulSteamIDLobby_set")]
  public static extern void LobbyEnter_t_m_ulSteamIDLobby_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyEnter_t_m_ulSteamIDLobby_get")]
  public static extern ulong LobbyEnter_t_m_ulSteamIDLobby_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyEnter_t_m_rgfChatPermissions_set")]
  public static extern void LobbyEnter_t_m_rgfChatPermissions_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyEnter_t_m_rgfChatPermissions_get")]
  public static extern uint LobbyEnter_t_m_rgfChatPermissions_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyEnter_t_m_bLocked_set")]
  public static extern void LobbyEnter_t_m_bLocked_set(HandleRef jarg1, bool jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyEnter_t_m_bLocked_get")]
  public static extern bool LobbyEnter_t_m_bLocked_get(HandleRef jarg1);

  /// <summary>
  /// m_EChatRoomEnterResponse is a uint, whereas most other result fields here are int. The managed
  /// enum used for it, or the cast into it, has to start from uint. m_bLocked is a bool field and
  /// uses the default 4-byte marshaling.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LobbyEnter_t_m_EChatRoomEnterResponse_set")]
  public static extern void LobbyEnter_t_m_EChatRoomEnterResponse_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyEnter_t_m_EChatRoomEnterResponse_get")]
  public static extern uint LobbyEnter_t_m_EChatRoomEnterResponse_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LobbyEnter_t")]
  public static extern IntPtr new_LobbyEnter_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LobbyEnter_t")]
  public static extern void delete_LobbyEnter_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyDataUpdate_t_k_iCallback_get")]
  public static extern int LobbyDataUpdate_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyDataUpdate_t_m_ulSteamIDLobby_set")]
  public static extern void LobbyDataUpdate_t_m_ulSteamIDLobby_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyDataUpdate_t_m_ulSteamIDLobby_get")]
  public static extern ulong LobbyDataUpdate_t_m_ulSteamIDLobby_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyDataUpdate_t_m_ulSteamIDMember_set")]
  public static extern void LobbyDataUpdate_t_m_ulSteamIDMember_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyDataUpdate_t_m_ulSteamIDMember_get")]
  public static extern ulong LobbyDataUpdate_t_m_ulSteamIDMember_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LobbyDataUpdate_t")]
  public static extern IntPtr new_LobbyDataUpdate_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LobbyDataUpdate_t")]
  public static extern void delete_LobbyDataUpdate_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatUpdate_t_k_iCallback_get")]
  public static extern int LobbyChatUpdate_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatUpdate_t_m_ulSteamIDLobby_set")]
  public static extern void LobbyChatUpdate_t_m_ulSteamIDLobby_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatUpdate_t_m_ulSteamIDLobby_get")]
  public static extern ulong LobbyChatUpdate_t_m_ulSteamIDLobby_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatUpdate_t_m_ulSteamIDUserChanged_set")]
  public static extern void LobbyChatUpdate_t_m_ulSteamIDUserChanged_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatUpdate_t_m_ulSteamIDUserChanged_get")]
  public static extern ulong LobbyChatUpdate_t_m_ulSteamIDUserChanged_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatUpdate_t_m_ulSteamIDMakingChange_set")]
  public static extern void LobbyChatUpdate_t_m_ulSteamIDMakingChange_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatUpdate_t_m_ulSteamIDMakingChange_get")]
  public static extern ulong LobbyChatUpdate_t_m_ulSteamIDMakingChange_get(HandleRef jarg1);

  /// <summary>
  /// The member-state field is a uint. When it is read as a set of bits, use a bitwise AND for each
  /// test, so that a value carrying several changes at once still matches each of them.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatUpdate_t_m_rgfChatMemberStateChange_set")]
  public static extern void LobbyChatUpdate_t_m_rgfChatMemberStateChange_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatUpdate_t_m_rgfChatMemberStateChange_get")]
  public static extern uint LobbyChatUpdate_t_m_rgfChatMemberStateChange_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LobbyChatUpdate_t")]
  public static extern IntPtr new_LobbyChatUpdate_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LobbyChatUpdate_t")]
  public static extern void delete_LobbyChatUpdate_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatMsg_t_k_iCallback_get")]
  public static extern int LobbyChatMsg_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatMsg_t_m_ulSteamIDLobby_set")]
  public static extern void LobbyChatMsg_t_m_ulSteamIDLobby_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatMsg_t_m_ulSteamIDLobby_get")]
  public static extern ulong LobbyChatMsg_t_m_ulSteamIDLobby_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatMsg_t_m_ulSteamIDUser_set")]
  public static extern void LobbyChatMsg_t_m_ulSteamIDUser_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatMsg_t_m_ulSteamIDUser_get")]
  public static extern ulong LobbyChatMsg_t_m_ulSteamIDUser_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatMsg_t_m_eChatEntryType_set")]
  public static extern void LobbyChatMsg_t_m_eChatEntryType_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatMsg_t_m_eChatEntryType_get")]
  public static extern byte LobbyChatMsg_t_m_eChatEntryType_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatMsg_t_m_iChatID_set")]
  public static extern void LobbyChatMsg_t_m_iChatID_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyChatMsg_t_m_iChatID_get")]
  public static extern uint LobbyChatMsg_t_m_iChatID_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LobbyChatMsg_t")]
  public static extern IntPtr new_LobbyChatMsg_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LobbyChatMsg_t")]
  public static extern void delete_LobbyChatMsg_t(HandleRef jarg1);

  /// <summary>
  /// m_unIP is a uint and m_usPort a ushort, the same types that
  /// ISteamMatchmaking_SetLobbyGameServer takes. That lets them be passed straight back into that
  /// call, or into ISteamMatchmakingServers_PingServer, without any conversion.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LobbyGameCreated_t_k_iCallback_get")]
  public static extern int LobbyGameCreated_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyGameCreated_t_m_ulSteamIDLobby_set")]
  public static extern void LobbyGameCreated_t_m_ulSteamIDLobby_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyGameCreated_t_m_ulSteamIDLobby_get")]
  public static extern ulong LobbyGameCreated_t_m_ulSteamIDLobby_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyGameCreated_t_m_ulSteamIDGameServer_set")]
  public static extern void LobbyGameCreated_t_m_ulSteamIDGameServer_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyGameCreated_t_m_ulSteamIDGameServer_get")]
  public static extern ulong LobbyGameCreated_t_m_ulSteamIDGameServer_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyGameCreated_t_m_unIP_set")]
  public static extern void LobbyGameCreated_t_m_unIP_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyGameCreated_t_m_unIP_get")]
  public static extern uint LobbyGameCreated_t_m_unIP_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyGameCreated_t_m_usPort_set")]
  public static extern void LobbyGameCreated_t_m_usPort_set(HandleRef jarg1, ushort jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyGameCreated_t_m_usPort_get")]
  public static extern ushort LobbyGameCreated_t_m_usPort_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LobbyGameCreated_t")]
  public static extern IntPtr new_LobbyGameCreated_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LobbyGameCreated_t")]
  public static extern void delete_LobbyGameCreated_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyMatchList_t_k_iCallback_get")]
  public static extern int LobbyMatchList_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyMatchList_t_m_nLobbiesMatching_set")]
  public static extern void LobbyMatchList_t_m_nLobbiesMatching_set(HandleRef jarg1, uint jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyMatchList_t_m_nLobbiesMatching_get")]
  public static extern uint LobbyMatchList_t_m_nLobbiesMatching_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LobbyMatchList_t")]
  public static extern IntPtr new_LobbyMatchList_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LobbyMatchList_t")]
  public static extern void delete_LobbyMatchList_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyKicked_t_k_iCallback_get")]
  public static extern int LobbyKicked_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyKicked_t_m_ulSteamIDLobby_set")]
  public static extern void LobbyKicked_t_m_ulSteamIDLobby_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyKicked_t_m_ulSteamIDLobby_get")]
  public static extern ulong LobbyKicked_t_m_ulSteamIDLobby_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyKicked_t_m_ulSteamIDAdmin_set")]
  public static extern void LobbyKicked_t_m_ulSteamIDAdmin_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyKicked_t_m_ulSteamIDAdmin_get")]
  public static extern ulong LobbyKicked_t_m_ulSteamIDAdmin_get(HandleRef jarg1);

  /// <summary>
  /// The disconnect flag is a byte and the admin id a raw ulong. Test the flag against zero, and
  /// convert the id with new_CSteamID__SWIG_3 only if a CSteamID object is needed.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LobbyKicked_t_m_bKickedDueToDisconnect_set")]
  public static extern void LobbyKicked_t_m_bKickedDueToDisconnect_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyKicked_t_m_bKickedDueToDisconnect_get")]
  public static extern byte LobbyKicked_t_m_bKickedDueToDisconnect_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LobbyKicked_t")]
  public static extern IntPtr new_LobbyKicked_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LobbyKicked_t")]
  public static extern void delete_LobbyKicked_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyCreated_t_k_iCallback_get")]
  public static extern int LobbyCreated_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyCreated_t_m_eResult_set")]
  public static extern void LobbyCreated_t_m_eResult_set(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyCreated_t_m_eResult_get")]
  public static extern int LobbyCreated_t_m_eResult_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyCreated_t_m_ulSteamIDLobby_set")]
  public static extern void LobbyCreated_t_m_ulSteamIDLobby_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LobbyCreated_t_m_ulSteamIDLobby_get")]
  public static extern ulong LobbyCreated_t_m_ulSteamIDLobby_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LobbyCreated_t")]
  public static extern IntPtr new_LobbyCreated_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LobbyCreated_t")]
  public static extern void delete_LobbyCreated_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetSecondsSinceAppActive")]
  public static extern uint ISteamUtils_GetSecondsSinceAppActive(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetSecondsSinceComputerActive")]
  public static extern uint ISteamUtils_GetSecondsSinceComputerActive(HandleRef jarg1);

  /// <summary>
  /// The universe comes back as int, the same type that CSteamID_GetEUniverse returns. The two
  /// values can be compared directly without a cast.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetConnectedUniverse")]
  public static extern int ISteamUtils_GetConnectedUniverse(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetServerRealTime")]
  public static extern uint ISteamUtils_GetServerRealTime(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetIPCountry")]
  public static extern IntPtr ISteamUtils_GetIPCountry(HandleRef jarg1);

  /// <summary>
  /// Sizes come back as two out uint values. The RGBA buffer is a byte array sized at four bytes
  /// per pixel, so a 32 by 32 image needs 4096 bytes and a 64 by 64 image needs 16384. The runtime
  /// pins the array and passes its first element's address. The int size argument must not exceed
  /// the array's Length, and GetImageSize's result decides whether a buffer is needed at all.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetImageSize")]
  public static extern bool ISteamUtils_GetImageSize(HandleRef jarg1, int jarg2, out uint jarg3, out uint jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetImageRGBA")]
  public static extern bool ISteamUtils_GetImageRGBA(HandleRef jarg1, int jarg2, [Out, MarshalAs(UnmanagedType.LPArray)] byte[] jarg3, int jarg4);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetCSERIPPort")]
  public static extern bool ISteamUtils_GetCSERIPPort(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Battery power is a single byte, so it ranges from 0 to 255, and it can be stored in a byte or
  /// widened to int for arithmetic.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetCurrentBatteryPower")]
  public static extern byte ISteamUtils_GetCurrentBatteryPower(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetAppID")]
  public static extern uint ISteamUtils_GetAppID(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_SetOverlayNotificationPosition")]
  public static extern void ISteamUtils_SetOverlayNotificationPosition(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes a ulong handle from one of the asynchronous calls and reports completion through its
  /// bool return, with a second bool written through the out parameter. GetAPICallResult takes the
  /// same handle along with a caller buffer, two ints and its own out bool. GetAPICallFailureReason
  /// takes the same handle and returns an int.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_IsAPICallCompleted")]
  public static extern bool ISteamUtils_IsAPICallCompleted(HandleRef jarg1, ulong jarg2, out bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetAPICallFailureReason")]
  public static extern int ISteamUtils_GetAPICallFailureReason(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetAPICallResult")]
  public static extern bool ISteamUtils_GetAPICallResult(HandleRef jarg1, ulong jarg2, HandleRef jarg3, int jarg4, int jarg5, out bool jarg6);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_RunFrame")]
  public static extern void ISteamUtils_RunFrame(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_GetIPCCallCount")]
  public static extern uint ISteamUtils_GetIPCCallCount(HandleRef jarg1);

  /// <summary>
  /// As with the client hook, the argument is a raw pointer, not a delegate. Any managed delegate
  /// behind it has to be kept reachable for as long as native code might call through it.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_SetWarningMessageHook")]
  public static extern void ISteamUtils_SetWarningMessageHook(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_IsOverlayEnabled")]
  public static extern bool ISteamUtils_IsOverlayEnabled(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_ISteamUtils_BOverlayNeedsPresent")]
  public static extern bool ISteamUtils_BOverlayNeedsPresent(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_ISteamUtils")]
  public static extern void delete_ISteamUtils(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_IPCountry_t_k_iCallback_get")]
  public static extern int IPCountry_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_new_IPCountry_t")]
  public static extern IntPtr new_IPCountry_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_IPCountry_t")]
  public static extern void delete_IPCountry_t(HandleRef jarg1);

  /// <summary>
  /// m_nMinutesBatteryLeft is a byte, so it holds 0 to 255. Converting it to a TimeSpan means
  /// widening it first, for example with TimeSpan.FromMinutes.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LowBatteryPower_t_k_iCallback_get")]
  public static extern int LowBatteryPower_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_LowBatteryPower_t_m_nMinutesBatteryLeft_set")]
  public static extern void LowBatteryPower_t_m_nMinutesBatteryLeft_set(HandleRef jarg1, byte jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LowBatteryPower_t_m_nMinutesBatteryLeft_get")]
  public static extern byte LowBatteryPower_t_m_nMinutesBatteryLeft_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LowBatteryPower_t")]
  public static extern IntPtr new_LowBatteryPower_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LowBatteryPower_t")]
  public static extern void delete_LowBatteryPower_t(HandleRef jarg1);

  /// <summary>
  /// m_hAsyncCall is a ulong of the same type returned by the asynchronous calls above. A handler
  /// can compare it with the handles it stored to tell which call the structure refers to.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPICallCompleted_t_k_iCallback_get")]
  public static extern int SteamAPICallCompleted_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPICallCompleted_t_m_hAsyncCall_set")]
  public static extern void SteamAPICallCompleted_t_m_hAsyncCall_set(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPICallCompleted_t_m_hAsyncCall_get")]
  public static extern ulong SteamAPICallCompleted_t_m_hAsyncCall_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_new_SteamAPICallCompleted_t")]
  public static extern IntPtr new_SteamAPICallCompleted_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_SteamAPICallCompleted_t")]
  public static extern void delete_SteamAPICallCompleted_t(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_SteamShutdown_t_k_iCallback_get")]
  public static extern int SteamShutdown_t_k_iCallback_get();

  [DllImport("TorviVan", EntryPoint="CSharp_new_SteamShutdown_t")]
  public static extern IntPtr new_SteamShutdown_t();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_SteamShutdown_t")]
  public static extern void delete_SteamShutdown_t(HandleRef jarg1);

  /// <summary>
  /// SteamAPI_Init returns a bool and SteamAPI_Shutdown returns nothing. The global accessors below
  /// take no arguments and return IntPtr values. Any of them that comes back as IntPtr.Zero should
  /// be rejected before being wrapped, because every later call would pass that null address in its
  /// leading HandleRef.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_Shutdown")]
  public static extern void SteamAPI_Shutdown();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_IsSteamRunning")]
  public static extern bool SteamAPI_IsSteamRunning();

  /// <summary>
  /// Takes a uint app id of the same type as k_uAppIdInvalid_get and returns a bool, so the caller
  /// learns only whether the condition held, not why.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_RestartAppIfNecessary")]
  public static extern bool SteamAPI_RestartAppIfNecessary(uint jarg1);

  /// <summary>
  /// Takes two uints with a HandleRef between them, and SetMiniDumpComment takes text as a
  /// HandleRef. The caller allocates and frees that text, which must stay valid until the call
  /// returns.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_WriteMiniDump")]
  public static extern void SteamAPI_WriteMiniDump(uint jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_SetMiniDumpComment")]
  public static extern void SteamAPI_SetMiniDumpComment(HandleRef jarg1);

  /// <summary>
  /// Returns the client object as an IntPtr. Wrapped in a HandleRef, it becomes the first argument
  /// of the ISteamClient_* functions, from creating pipes to the GetISteam* accessors.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SteamClient")]
  public static extern IntPtr SteamClient();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_Init")]
  public static extern bool SteamAPI_Init();

  /// <summary>
  /// These global accessors each return an interface address as an IntPtr. Each one serves as the
  /// leading HandleRef for its ISteam* group, for example SteamUser with the ISteamUser_* functions
  /// and SteamMatchmakingServers with the ISteamMatchmakingServers_* functions.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SteamUser")]
  public static extern IntPtr SteamUser();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamFriends")]
  public static extern IntPtr SteamFriends();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamUtils")]
  public static extern IntPtr SteamUtils();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamMatchmaking")]
  public static extern IntPtr SteamMatchmaking();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamUserStats")]
  public static extern IntPtr SteamUserStats();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamApps")]
  public static extern IntPtr SteamApps();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamNetworking")]
  public static extern IntPtr SteamNetworking();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamMatchmakingServers")]
  public static extern IntPtr SteamMatchmakingServers();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamRemoteStorage")]
  public static extern IntPtr SteamRemoteStorage();

  /// <summary>
  /// Takes no arguments. Any managed delegate that native code calls during this call runs on the
  /// thread that made it, because a call from native code back into managed code stays on whatever
  /// thread native code is using. Handlers reached this way must be safe to run on that thread.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_RunCallbacks")]
  public static extern void SteamAPI_RunCallbacks();

  /// <summary>
  /// HandleRef keeps the callback object alive only for the duration of the registration call.
  /// After registration, native code can hold just the raw address. The managed wrapper therefore
  /// has to stay referenced and undeleted until SteamAPI_UnregisterCallback has been called with
  /// it. The int argument is of the type the *_k_iCallback_get getters return.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_RegisterCallback")]
  public static extern void SteamAPI_RegisterCallback(HandleRef jarg1, int jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_UnregisterCallback")]
  public static extern void SteamAPI_UnregisterCallback(HandleRef jarg1);

  /// <summary>
  /// Registration and unregistration both take the object and the same ulong handle for an
  /// asynchronous call. Pass the unchanged handle to both, and keep the object referenced in
  /// between, for the same reason as with SteamAPI_RegisterCallback.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_RegisterCallResult")]
  public static extern void SteamAPI_RegisterCallResult(HandleRef jarg1, ulong jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_UnregisterCallResult")]
  public static extern void SteamAPI_UnregisterCallResult(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// The two Run overloads take the callback object and a payload pointer, and __SWIG_1 adds a bool
  /// and a ulong. That ulong has the same type as the handles for asynchronous calls, which pairs
  /// this overload with call results rather than with plain callbacks.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_CCallbackBase_Run__SWIG_0")]
  public static extern void CCallbackBase_Run__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_CCallbackBase_Run__SWIG_1")]
  public static extern void CCallbackBase_Run__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, ulong jarg4);

  /// <summary>
  /// Both return ints taken from the callback object. GetICallback returns a value of the type
  /// registration uses, and GetCallbackSizeBytes returns a size in bytes that can bound how much
  /// payload is copied.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_CCallbackBase_GetICallback")]
  public static extern int CCallbackBase_GetICallback(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CCallbackBase_GetCallbackSizeBytes")]
  public static extern int CCallbackBase_GetCallbackSizeBytes(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_delete_CCallbackBase")]
  public static extern void delete_CCallbackBase(HandleRef jarg1);

  /// <summary>
  /// Takes an int and a bool and returns nothing. It uses the same int type as the pipe and user
  /// handles returned by SteamAPI_GetHSteamPipe, GetHSteamPipe, GetHSteamUser and
  /// Steam_GetHSteamUserCurrent.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_Steam_RunCallbacks")]
  public static extern void Steam_RunCallbacks(int jarg1, bool jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_Steam_RegisterInterfaceFuncs")]
  public static extern void Steam_RegisterInterfaceFuncs(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_Steam_GetHSteamUserCurrent")]
  public static extern int Steam_GetHSteamUserCurrent();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_GetSteamInstallPath")]
  public static extern IntPtr SteamAPI_GetSteamInstallPath();

  /// <summary>
  /// There are two separate entry points for a pipe handle, SteamAPI_GetHSteamPipe and
  /// GetHSteamPipe, and both return an int. Callers should use one of them consistently rather than
  /// assuming the two are interchangeable.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_GetHSteamPipe")]
  public static extern int SteamAPI_GetHSteamPipe();

  [DllImport("TorviVan", EntryPoint="CSharp_SteamAPI_SetTryCatchCallbacks")]
  public static extern void SteamAPI_SetTryCatchCallbacks(bool jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_GetHSteamPipe")]
  public static extern int GetHSteamPipe();

  [DllImport("TorviVan", EntryPoint="CSharp_GetHSteamUser")]
  public static extern int GetHSteamUser();

  /// <summary>
  /// This adapter's director_connect takes only the object. UserCallbackAdapter_director_connect,
  /// UserStatsCallbackAdapter_director_connect and LeaderboardProxy_director_connect additionally
  /// take managed delegates.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_new_CallbackAdapter")]
  public static extern IntPtr new_CallbackAdapter();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_CallbackAdapter")]
  public static extern void delete_CallbackAdapter(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_CallbackAdapter_director_connect")]
  public static extern void CallbackAdapter_director_connect(HandleRef jarg1);

  /// <summary>
  /// UserCallbackAdapter covers four events. Each event has a field accessor pair, an On…Base
  /// entry, an On… entry and an On…SwigExplicitUserCallbackAdapter entry, giving four delegates for
  /// director_connect. The explicit entry is a separate native symbol, so a managed override that
  /// needs the native behavior can call that entry rather than the plain On… entry, which could
  /// route the call back into the override.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_new_UserCallbackAdapter")]
  public static extern IntPtr new_UserCallbackAdapter();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_UserCallbackAdapter")]
  public static extern void delete_UserCallbackAdapter(HandleRef jarg1);

  /// <summary>
  /// The callback member is set from a HandleRef and read back as an IntPtr. Wrapping the returned
  /// address creates a second managed view of a member the adapter itself holds, so the adapter
  /// must outlive that view.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_m_CallbackPersonaStateChange_set")]
  public static extern void UserCallbackAdapter_m_CallbackPersonaStateChange_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_m_CallbackPersonaStateChange_get")]
  public static extern IntPtr UserCallbackAdapter_m_CallbackPersonaStateChange_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_OnPersonaStateChangeBase")]
  public static extern void UserCallbackAdapter_OnPersonaStateChangeBase(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_OnPersonaStateChange")]
  public static extern void UserCallbackAdapter_OnPersonaStateChange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_OnPersonaStateChangeSwigExplicitUserCallbackAdapter")]
  public static extern void UserCallbackAdapter_OnPersonaStateChangeSwigExplicitUserCallbackAdapter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_m_CallbackGameOverlayActivated_set")]
  public static extern void UserCallbackAdapter_m_CallbackGameOverlayActivated_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_m_CallbackGameOverlayActivated_get")]
  public static extern IntPtr UserCallbackAdapter_m_CallbackGameOverlayActivated_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_OnGameOverlayActivatedBase")]
  public static extern void UserCallbackAdapter_OnGameOverlayActivatedBase(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_OnGameOverlayActivated")]
  public static extern void UserCallbackAdapter_OnGameOverlayActivated(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_OnGameOverlayActivatedSwigExplicitUserCallbackAdapter")]
  public static extern void UserCallbackAdapter_OnGameOverlayActivatedSwigExplicitUserCallbackAdapter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_m_CallbackGameServerChangeRequested_set")]
  public static extern void UserCallbackAdapter_m_CallbackGameServerChangeRequested_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_m_CallbackGameServerChangeRequested_get")]
  public static extern IntPtr UserCallbackAdapter_m_CallbackGameServerChangeRequested_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_OnGameServerChangeRequestedBase")]
  public static extern void UserCallbackAdapter_OnGameServerChangeRequestedBase(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_OnGameServerChangeRequested")]
  public static extern void UserCallbackAdapter_OnGameServerChangeRequested(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_OnGameServerChangeRequestedSwigExplicitUserCallbackAdapter")]
  public static extern void UserCallbackAdapter_OnGameServerChangeRequestedSwigExplicitUserCallbackAdapter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_m_CallbackGameLobbyJoinRequested_set")]
  public static extern void UserCallbackAdapter_m_CallbackGameLobbyJoinRequested_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_m_CallbackGameLobbyJoinRequested_get")]
  public static extern IntPtr UserCallbackAdapter_m_CallbackGameLobbyJoinRequested_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_OnGameLobbyJoinRequestedBase")]
  public static extern void UserCallbackAdapter_OnGameLobbyJoinRequestedBase(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_OnGameLobbyJoinRequested")]
  public static extern void UserCallbackAdapter_OnGameLobbyJoinRequested(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_OnGameLobbyJoinRequestedSwigExplicitUserCallbackAdapter")]
  public static extern void UserCallbackAdapter_OnGameLobbyJoinRequestedSwigExplicitUserCallbackAdapter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Passes four delegates to native code, and the runtime gives native code a function pointer for
  /// each one. Those pointers stay valid only while the delegates are reachable. The managed
  /// adapter has to keep all four in fields for as long as the native object may call them. If one
  /// of them is collected, the next callback through it jumps into freed memory.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_director_connect")]
  public static extern void UserCallbackAdapter_director_connect(HandleRef jarg1, UserCallbackAdapter.SwigDelegateUserCallbackAdapter_0 delegate0, UserCallbackAdapter.SwigDelegateUserCallbackAdapter_1 delegate1, UserCallbackAdapter.SwigDelegateUserCallbackAdapter_2 delegate2, UserCallbackAdapter.SwigDelegateUserCallbackAdapter_3 delegate3);

  /// <summary>
  /// UserStatsCallbackAdapter follows the same four-entry pattern per event as UserCallbackAdapter,
  /// but for three events, matching the three delegates its director_connect takes.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_new_UserStatsCallbackAdapter")]
  public static extern IntPtr new_UserStatsCallbackAdapter();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_UserStatsCallbackAdapter")]
  public static extern void delete_UserStatsCallbackAdapter(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_m_CallbackUserStatsReceived_set")]
  public static extern void UserStatsCallbackAdapter_m_CallbackUserStatsReceived_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_m_CallbackUserStatsReceived_get")]
  public static extern IntPtr UserStatsCallbackAdapter_m_CallbackUserStatsReceived_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_OnUserStatsReceivedBase")]
  public static extern void UserStatsCallbackAdapter_OnUserStatsReceivedBase(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_OnUserStatsReceived")]
  public static extern void UserStatsCallbackAdapter_OnUserStatsReceived(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_OnUserStatsReceivedSwigExplicitUserStatsCallbackAdapter")]
  public static extern void UserStatsCallbackAdapter_OnUserStatsReceivedSwigExplicitUserStatsCallbackAdapter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_m_CallbackUserStatsStored_set")]
  public static extern void UserStatsCallbackAdapter_m_CallbackUserStatsStored_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_m_CallbackUserStatsStored_get")]
  public static extern IntPtr UserStatsCallbackAdapter_m_CallbackUserStatsStored_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_OnUserStatsStoredBase")]
  public static extern void UserStatsCallbackAdapter_OnUserStatsStoredBase(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_OnUserStatsStored")]
  public static extern void UserStatsCallbackAdapter_OnUserStatsStored(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_OnUserStatsStoredSwigExplicitUserStatsCallbackAdapter")]
  public static extern void UserStatsCallbackAdapter_OnUserStatsStoredSwigExplicitUserStatsCallbackAdapter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_m_CallbackAchievementStored_set")]
  public static extern void UserStatsCallbackAdapter_m_CallbackAchievementStored_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_m_CallbackAchievementStored_get")]
  public static extern IntPtr UserStatsCallbackAdapter_m_CallbackAchievementStored_get(HandleRef jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_OnAchievementStoredBase")]
  public static extern void UserStatsCallbackAdapter_OnAchievementStoredBase(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_OnAchievementStored")]
  public static extern void UserStatsCallbackAdapter_OnAchievementStored(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_OnAchievementStoredSwigExplicitUserStatsCallbackAdapter")]
  public static extern void UserStatsCallbackAdapter_OnAchievementStoredSwigExplicitUserStatsCallbackAdapter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The same rule applies to these three delegates: store them in the managed adapter's fields
  /// before this call, and keep them there until the native object is deleted with
  /// delete_UserStatsCallbackAdapter.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_director_connect")]
  public static extern void UserStatsCallbackAdapter_director_connect(HandleRef jarg1, UserStatsCallbackAdapter.SwigDelegateUserStatsCallbackAdapter_0 delegate0, UserStatsCallbackAdapter.SwigDelegateUserStatsCallbackAdapter_1 delegate1, UserStatsCallbackAdapter.SwigDelegateUserStatsCallbackAdapter_2 delegate2);

  [DllImport("TorviVan", EntryPoint="CSharp_new_LeaderboardProxy")]
  public static extern IntPtr new_LeaderboardProxy();

  [DllImport("TorviVan", EntryPoint="CSharp_delete_LeaderboardProxy")]
  public static extern void delete_LeaderboardProxy(HandleRef jarg1);

  /// <summary>
  /// The proxy's request functions return a bool, where the matching ISteamUserStats functions
  /// return a ulong handle, so the caller receives no handle from them. Results come back through
  /// the On… entries, each of which takes a payload pointer and a bool.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_DownloadLeaderboardEntries")]
  public static extern bool LeaderboardProxy_DownloadLeaderboardEntries(HandleRef jarg1, ulong jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_FindLeaderboard")]
  public static extern bool LeaderboardProxy_FindLeaderboard(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_FindOrCreateLeaderboard")]
  public static extern bool LeaderboardProxy_FindOrCreateLeaderboard(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Same array rules as ISteamUserStats_UploadLeaderboardScore: the array is pinned and passed as
  /// input, the final int must not exceed its Length, and a null array should be paired with a
  /// count of 0.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_UploadLeaderboardScore")]
  public static extern bool LeaderboardProxy_UploadLeaderboardScore(HandleRef jarg1, ulong jarg2, int jarg3, int jarg4, [In, MarshalAs(UnmanagedType.LPArray)] int[] jarg5, int jarg6);

  /// <summary>
  /// Each of the four proxy events has Base, plain and SwigExplicitLeaderboardProxy entries. All of
  /// them take the object, a payload HandleRef and a bool, so a managed override can forward both
  /// arguments unchanged to whichever native entry it needs.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_OnDownloadLeaderboardEntriesBase")]
  public static extern void LeaderboardProxy_OnDownloadLeaderboardEntriesBase(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_OnDownloadLeaderboardEntries")]
  public static extern void LeaderboardProxy_OnDownloadLeaderboardEntries(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_OnDownloadLeaderboardEntriesSwigExplicitLeaderboardProxy")]
  public static extern void LeaderboardProxy_OnDownloadLeaderboardEntriesSwigExplicitLeaderboardProxy(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_OnFindLeaderboardBase")]
  public static extern void LeaderboardProxy_OnFindLeaderboardBase(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_OnFindLeaderboard")]
  public static extern void LeaderboardProxy_OnFindLeaderboard(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_OnFindLeaderboardSwigExplicitLeaderboardProxy")]
  public static extern void LeaderboardProxy_OnFindLeaderboardSwigExplicitLeaderboardProxy(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_OnFindOrCreateLeaderboardBase")]
  public static extern void LeaderboardProxy_OnFindOrCreateLeaderboardBase(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_OnFindOrCreateLeaderboard")]
  public static extern void LeaderboardProxy_OnFindOrCreateLeaderboard(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_OnFindOrCreateLeaderboardSwigExplicitLeaderboardProxy")]
  public static extern void LeaderboardProxy_OnFindOrCreateLeaderboardSwigExplicitLeaderboardProxy(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_OnUploadLeaderboardScoreBase")]
  public static extern void LeaderboardProxy_OnUploadLeaderboardScoreBase(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_OnUploadLeaderboardScore")]
  public static extern void LeaderboardProxy_OnUploadLeaderboardScore(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_OnUploadLeaderboardScoreSwigExplicitLeaderboardProxy")]
  public static extern void LeaderboardProxy_OnUploadLeaderboardScoreSwigExplicitLeaderboardProxy(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// The four delegates here match the four On… events above. As with the other adapters, the
  /// managed proxy must keep them referenced for as long as its native object may call back, that
  /// is, until delete_LeaderboardProxy has run.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_LeaderboardProxy_director_connect")]
  public static extern void LeaderboardProxy_director_connect(HandleRef jarg1, LeaderboardProxy.SwigDelegateLeaderboardProxy_0 delegate0, LeaderboardProxy.SwigDelegateLeaderboardProxy_1 delegate1, LeaderboardProxy.SwigDelegateLeaderboardProxy_2 delegate2, LeaderboardProxy.SwigDelegateLeaderboardProxy_3 delegate3);

  /// <summary>
  /// The upcast takes and returns a plain IntPtr, with no HandleRef, so nothing keeps a managed
  /// wrapper alive during the call. The returned address can differ from the input when the native
  /// type has more than one base class. Store the result rather than reusing the input when a
  /// base-class pointer is needed.
  /// </summary>
  [DllImport("TorviVan", EntryPoint="CSharp_UserCallbackAdapter_SWIGUpcast")]
  public static extern IntPtr UserCallbackAdapter_SWIGUpcast(IntPtr jarg1);

  [DllImport("TorviVan", EntryPoint="CSharp_UserStatsCallbackAdapter_SWIGUpcast")]
  public static extern IntPtr UserStatsCallbackAdapter_SWIGUpcast(IntPtr jarg1);
}

}
