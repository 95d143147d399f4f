/*
 * Supplies the shared lifetime code for the wrapper classes. Each class gets an internal
 * constructor that adopts a native pointer with a chosen ownership flag, and a Dispose that
 * releases that pointer through the class's own delete_ entry point. Under lock(this), Dispose
 * checks for a non-zero handle and, if the wrapper owns it, clears swigCMemOwn before the delete
 * call. It then replaces the handle with a zero HandleRef and suppresses finalization. Because of
 * that order, a second Dispose, whether explicit or from a finalizer, finds a zero handle and
 * deletes nothing. UserCallbackAdapter and UserStatsCallbackAdapter also pass an upcast pointer to
 * a base constructor and end by calling base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {

public partial class CCallbackBase {
  /// <summary>
  /// Adopts cPtr without copying the native object; with cMemoryOwn false the wrapper only borrows
  /// it, and Dispose later drops the handle without calling delete_CCallbackBase.
  /// </summary>
  internal CCallbackBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Putting this in the HandleRef keeps the wrapper from being collected while a platform-invoke
    // call that receives swigCPtr is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    // Locking the instance keeps two concurrent Dispose calls from both seeing a live handle and
    // both deleting it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so if the delete throws, a repeated
          // Dispose skips it and only zeroes the handle.
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_CCallbackBase(swigCPtr);
        }
        // Later calls test this zero handle, and a disposed wrapper given to a native call through
        // getCPtr arrives there as a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeats and non-owning wrappers, so the finalizer is skipped
      // once Dispose has run explicitly.
      GC.SuppressFinalize(this);
    }
  }
}

public partial class CGameID {
  /// <summary>
  /// Both TrackAppUsageEvent overloads in ISteamUser pass this handle natively; a CGameID made with
  /// cMemoryOwn false leaves the native value to its owner.
  /// </summary>
  internal CGameID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning CGameID reaches delete_CGameID, and only on its first Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_CGameID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class CSteamID {
  /// <summary>
  /// ISteamUser.GetSteamID calls this with cMemoryOwn true, so each CSteamID it returns releases
  /// its native value on Dispose or finalization.
  /// </summary>
  internal CSteamID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    // A CSteamID disposed from two threads at once is deleted once, because the second caller
    // waits here and then finds a zero handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_CSteamID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class CallbackAdapter {
  /// <summary>
  /// delete_CallbackAdapter is reached only for instances built here with cMemoryOwn true.
  /// </summary>
  internal CallbackAdapter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_CallbackAdapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class CallbackMsg_t {
  internal CallbackMsg_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      // A CallbackMsg_t whose handle is already zero goes straight to SuppressFinalize, so a
      // second Dispose changes nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_CallbackMsg_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ClientGameServerDeny_t {
  /// <summary>
  /// A borrowed ClientGameServerDeny_t pointer, adopted with cMemoryOwn false, is never passed to
  /// delete_ClientGameServerDeny_t; Dispose only clears the handle.
  /// </summary>
  internal ClientGameServerDeny_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ClientGameServerDeny_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class DlcInstalled_t {
  internal DlcInstalled_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // delete_DlcInstalled_t runs inside the lock, so a concurrent Dispose waits for it to
          // return before it sees the zero handle.
          TorviVanPINVOKE.delete_DlcInstalled_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class FavoritesListChanged_t {
  internal FavoritesListChanged_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_FavoritesListChanged_t(swigCPtr);
        }
        // The new HandleRef wraps null, so the wrapper no longer holds a reference to itself
        // through its handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class FriendGameInfo_t {
  /// <summary>
  /// FriendGameInfo_t ownership is fixed here: there is no setter for swigCMemOwn in this class
  /// body, and Dispose only ever turns it off.
  /// </summary>
  internal FriendGameInfo_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A FriendGameInfo_t that does not own its pointer passes this check as false and moves
        // straight on to zeroing the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_FriendGameInfo_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class GameLobbyJoinRequested_t {
  /// <summary>
  /// The HandleRef pairs the native GameLobbyJoinRequested_t pointer with this wrapper for the
  /// lifetime of each native call.
  /// </summary>
  internal GameLobbyJoinRequested_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_GameLobbyJoinRequested_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // GameLobbyJoinRequested_t suppresses finalization inside the lock, after the handle is
      // already zero.
      GC.SuppressFinalize(this);
    }
  }
}

public partial class GameOverlayActivated_t {
  /// <summary>
  /// As with every wrapper here, the GameOverlayActivated_t constructor does no native call; it
  /// only records the pointer and its ownership.
  /// </summary>
  internal GameOverlayActivated_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // GameOverlayActivated_t loses ownership before delete_GameOverlayActivated_t runs, so
          // the flag is false even if that call fails.
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_GameOverlayActivated_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class GameServerChangeRequested_t {
  internal GameServerChangeRequested_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle in a GameServerChangeRequested_t means either a null pointer was adopted or
      // Dispose already ran; neither case calls delete_GameServerChangeRequested_t.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_GameServerChangeRequested_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class IPCFailure_t {
  /// <summary>
  /// An IPCFailure_t adopted from a zero cPtr is treated as already released: Dispose skips the
  /// delete whatever cMemoryOwn says.
  /// </summary>
  internal IPCFailure_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_IPCFailure_t(swigCPtr);
        }
        // IPCFailure_t then holds a zero handle, so getCPtr on it returns a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class IPCountry_t {
  /// <summary>
  /// IPCountry_t follows the same adopt-and-own rule; cMemoryOwn true makes Dispose responsible for
  /// delete_IPCountry_t.
  /// </summary>
  internal IPCountry_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_IPCountry_t(swigCPtr);
        }
        // Once this runs, IPCountry_t is inert: the outer check fails on every later Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamApps {
  /// <summary>
  /// ISteamApps adopts the pointer as given; the ownership flag alone decides whether Dispose
  /// deletes it.
  /// </summary>
  internal ISteamApps(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ISteamApps(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // ISteamApps calls SuppressFinalize on each Dispose, owning or not.
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamClient {
  /// <summary>
  /// An ISteamClient adopted with cMemoryOwn false never reaches delete_ISteamClient, even when it
  /// is finalized.
  /// </summary>
  internal ISteamClient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    // ISteamClient disposal is serialised on the instance itself, so other code locking the same
    // object also waits for it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ISteamClient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamFriends {
  /// <summary>
  /// ISteamFriends keeps the pointer in a HandleRef tied to this wrapper, which keeps it alive
  /// across each native call.
  /// </summary>
  internal ISteamFriends(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // ISteamFriends is passed to delete_ISteamFriends at most once, because the flag was
          // cleared on the line before.
          TorviVanPINVOKE.delete_ISteamFriends(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamMatchmaking {
  /// <summary>
  /// ISteamMatchmaking records ownership first; Dispose reads this flag only when the handle is
  /// non-zero.
  /// </summary>
  internal ISteamMatchmaking(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ISteamMatchmaking(swigCPtr);
        }
        // After this, ISteamMatchmaking methods that pass swigCPtr send a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamMatchmakingPingResponse {
  /// <summary>
  /// ISteamMatchmakingPingResponse adopts cPtr; whether Dispose calls
  /// delete_ISteamMatchmakingPingResponse depends only on cMemoryOwn.
  /// </summary>
  internal ISteamMatchmakingPingResponse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ISteamMatchmakingPingResponse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // ISteamMatchmakingPingResponse suppresses finalization even on repeated Dispose calls, at
      // no further native cost.
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamMatchmakingPlayersResponse {
  /// <summary>
  /// ISteamMatchmakingPlayersResponse wrappers built with cMemoryOwn false leave their native
  /// object untouched on Dispose.
  /// </summary>
  internal ISteamMatchmakingPlayersResponse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ISteamMatchmakingPlayersResponse delete runs only for an owning wrapper with a live
        // handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ISteamMatchmakingPlayersResponse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamMatchmakingRulesResponse {
  /// <summary>
  /// ISteamMatchmakingRulesResponse stores the raw pointer alongside this wrapper in a HandleRef.
  /// </summary>
  internal ISteamMatchmakingRulesResponse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ISteamMatchmakingRulesResponse(swigCPtr);
        }
        // Zeroing the ISteamMatchmakingRulesResponse handle makes this Dispose idempotent.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamMatchmakingServerListResponse {
  /// <summary>
  /// ISteamMatchmakingServerListResponse takes ownership only when cMemoryOwn is true.
  /// </summary>
  internal ISteamMatchmakingServerListResponse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    // The ISteamMatchmakingServerListResponse lock makes a finalizer-driven Dispose and an
    // explicit one run one after the other.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ISteamMatchmakingServerListResponse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamMatchmakingServers {
  /// <summary>
  /// ISteamMatchmakingServers adopts its pointer the same way; a borrowed instance is never deleted
  /// here.
  /// </summary>
  internal ISteamMatchmakingServers(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // delete_ISteamMatchmakingServers receives the handle while swigCPtr still holds it; it
          // is replaced only afterwards.
          TorviVanPINVOKE.delete_ISteamMatchmakingServers(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamNetworking {
  /// <summary>
  /// ISteamNetworking records ownership, which Dispose later clears before the native delete.
  /// </summary>
  internal ISteamNetworking(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ISteamNetworking(swigCPtr);
        }
        // ISteamNetworking keeps no reference to itself after this, through either the handle or
        // the ownership flag.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamRemoteStorage {
  /// <summary>
  /// ISteamRemoteStorage's finalizer calls this Dispose, so an owning instance that is never
  /// disposed explicitly is deleted when the finalizer runs.
  /// </summary>
  internal ISteamRemoteStorage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The handle passed to delete_ISteamRemoteStorage is the same one every file method
          // sends to TorviVanPINVOKE.
          TorviVanPINVOKE.delete_ISteamRemoteStorage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamUser {
  /// <summary>
  /// ISteamUser's finalizer also calls this Dispose; instances built with cMemoryOwn false are
  /// never passed to delete_ISteamUser.
  /// </summary>
  internal ISteamUser(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ISteamUser(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose, the ~ISteamUser finalizer is suppressed and does not run
      // Dispose again.
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamUserStats {
  /// <summary>
  /// ISteamUserStats adopts cPtr; ownership is decided once, here.
  /// </summary>
  internal ISteamUserStats(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // ISteamUserStats reaches delete_ISteamUserStats only when it owns a non-zero handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ISteamUserStats(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ISteamUtils {
  /// <summary>
  /// ISteamUtils wraps its pointer in a HandleRef bound to this instance.
  /// </summary>
  internal ISteamUtils(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ISteamUtils(swigCPtr);
        }
        // The ISteamUtils handle is zeroed whether or not a delete happened.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LeaderboardEntry_t {
  /// <summary>
  /// A LeaderboardEntry_t built with cMemoryOwn true is responsible for delete_LeaderboardEntry_t.
  /// </summary>
  internal LeaderboardEntry_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LeaderboardEntry_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // LeaderboardEntry_t suppresses finalization inside the lock, after cleanup.
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LeaderboardFindResult_t {
  /// <summary>
  /// LeaderboardFindResult_t adopts cPtr under the same ownership rule.
  /// </summary>
  internal LeaderboardFindResult_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      // A LeaderboardFindResult_t with a zero handle skips all native work.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LeaderboardFindResult_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LeaderboardProxy {
  /// <summary>
  /// LeaderboardProxy records the pointer and ownership flag without any native call.
  /// </summary>
  internal LeaderboardProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // LeaderboardProxy clears ownership before delete_LeaderboardProxy, so that delete is
          // attempted once.
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LeaderboardProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LeaderboardScoreUploaded_t {
  /// <summary>
  /// LeaderboardScoreUploaded_t ownership comes from the caller through cMemoryOwn.
  /// </summary>
  internal LeaderboardScoreUploaded_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LeaderboardScoreUploaded_t(swigCPtr);
        }
        // LeaderboardScoreUploaded_t is left with a zero handle, and later Dispose calls skip the
        // delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LeaderboardScoresDownloaded_t {
  /// <summary>
  /// LeaderboardScoresDownloaded_t wrappers may borrow or own their native record.
  /// </summary>
  internal LeaderboardScoresDownloaded_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    // The LeaderboardScoresDownloaded_t lock orders concurrent Dispose calls on one instance.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LeaderboardScoresDownloaded_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LobbyChatMsg_t {
  /// <summary>
  /// LobbyChatMsg_t adopts its pointer; with cMemoryOwn false the record is not deleted here.
  /// </summary>
  internal LobbyChatMsg_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // delete_LobbyChatMsg_t runs only for an owning LobbyChatMsg_t with a live handle.
          TorviVanPINVOKE.delete_LobbyChatMsg_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LobbyChatUpdate_t {
  /// <summary>
  /// LobbyChatUpdate_t records ownership for Dispose to consult.
  /// </summary>
  internal LobbyChatUpdate_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LobbyChatUpdate_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // LobbyChatUpdate_t suppresses finalization on every Dispose.
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LobbyCreated_t {
  /// <summary>
  /// LobbyCreated_t ties its HandleRef to this instance for native calls.
  /// </summary>
  internal LobbyCreated_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LobbyCreated_t(swigCPtr);
        }
        // LobbyCreated_t drops to a zero handle after cleanup.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LobbyDataUpdate_t {
  /// <summary>
  /// LobbyDataUpdate_t takes ownership only when cMemoryOwn is true.
  /// </summary>
  internal LobbyDataUpdate_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning LobbyDataUpdate_t skips delete_LobbyDataUpdate_t.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LobbyDataUpdate_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LobbyEnter_t {
  /// <summary>
  /// LobbyEnter_t adopts cPtr without copying the native record.
  /// </summary>
  internal LobbyEnter_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // LobbyEnter_t clears ownership first, so repeated Dispose calls never delete again.
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LobbyEnter_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LobbyGameCreated_t {
  /// <summary>
  /// LobbyGameCreated_t records its pointer and ownership; nothing native happens yet.
  /// </summary>
  internal LobbyGameCreated_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero LobbyGameCreated_t handle ends disposal early.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LobbyGameCreated_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LobbyInvite_t {
  /// <summary>
  /// LobbyInvite_t may borrow its native record when cMemoryOwn is false.
  /// </summary>
  internal LobbyInvite_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LobbyInvite_t(swigCPtr);
        }
        // LobbyInvite_t holds a zero handle from here on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LobbyKicked_t {
  /// <summary>
  /// LobbyKicked_t ownership decides whether delete_LobbyKicked_t is ever called.
  /// </summary>
  internal LobbyKicked_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LobbyKicked_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // LobbyKicked_t suppresses finalization even when no delete happened.
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LobbyMatchList_t {
  /// <summary>
  /// LobbyMatchList_t adopts the pointer under the shared rule.
  /// </summary>
  internal LobbyMatchList_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // LobbyMatchList_t is deleted at most once through this call.
          TorviVanPINVOKE.delete_LobbyMatchList_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class LowBatteryPower_t {
  /// <summary>
  /// LowBatteryPower_t adopts cPtr; the owner flag governs deletion.
  /// </summary>
  internal LowBatteryPower_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_LowBatteryPower_t(swigCPtr);
        }
        // LowBatteryPower_t is inert after this line.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class SocketStatusCallback_t {
  /// <summary>
  /// SocketStatusCallback_t records ownership for its Dispose.
  /// </summary>
  internal SocketStatusCallback_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A borrowed SocketStatusCallback_t skips the native delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_SocketStatusCallback_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class SteamAPICallCompleted_t {
  /// <summary>
  /// SteamAPICallCompleted_t adopts the pointer without copying.
  /// </summary>
  internal SteamAPICallCompleted_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_SteamAPICallCompleted_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SteamAPICallCompleted_t suppresses finalization on each Dispose.
      GC.SuppressFinalize(this);
    }
  }
}

public partial class SteamServerConnectFailure_t {
  /// <summary>
  /// SteamServerConnectFailure_t owns its record only when cMemoryOwn is true.
  /// </summary>
  internal SteamServerConnectFailure_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // SteamServerConnectFailure_t clears ownership before its delete.
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_SteamServerConnectFailure_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class SteamServersConnected_t {
  /// <summary>
  /// SteamServersConnected_t wraps its pointer in a HandleRef for native calls.
  /// </summary>
  internal SteamServersConnected_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_SteamServersConnected_t(swigCPtr);
        }
        // SteamServersConnected_t is left with a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class SteamServersDisconnected_t {
  /// <summary>
  /// SteamServersDisconnected_t adopts cPtr under the shared ownership rule.
  /// </summary>
  internal SteamServersDisconnected_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero SteamServersDisconnected_t handle skips all cleanup.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_SteamServersDisconnected_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class SteamShutdown_t {
  /// <summary>
  /// SteamShutdown_t records pointer and ownership only.
  /// </summary>
  internal SteamShutdown_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // SteamShutdown_t reaches delete_SteamShutdown_t at most once.
          TorviVanPINVOKE.delete_SteamShutdown_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class UserAchievementIconFetched_t {
  /// <summary>
  /// UserAchievementIconFetched_t may borrow or own its record.
  /// </summary>
  internal UserAchievementIconFetched_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_UserAchievementIconFetched_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // UserAchievementIconFetched_t suppresses finalization inside the lock.
      GC.SuppressFinalize(this);
    }
  }
}

public partial class UserAchievementStored_t {
  /// <summary>
  /// UserAchievementStored_t adopts its pointer; cMemoryOwn decides deletion.
  /// </summary>
  internal UserAchievementStored_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_UserAchievementStored_t(swigCPtr);
        }
        // UserAchievementStored_t ends with a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class UserCallbackAdapter {
  /// <summary>
  /// The base constructor receives the pointer converted by UserCallbackAdapter_SWIGUpcast along
  /// with the same ownership flag; swigCPtr here is then set from the unconverted cPtr.
  /// </summary>
  internal UserCallbackAdapter(IntPtr cPtr, bool cMemoryOwn) : base(TorviVanPINVOKE.UserCallbackAdapter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The derived entry point delete_UserCallbackAdapter runs before the base part is
          // disposed.
          TorviVanPINVOKE.delete_UserCallbackAdapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs last, still inside this lock, so the base part applies its own handle
      // and ownership checks after the derived cleanup.
      base.Dispose();
    }
  }
}

public partial class UserStatsCallbackAdapter {
  /// <summary>
  /// Mirrors UserCallbackAdapter: the base receives the pointer from
  /// UserStatsCallbackAdapter_SWIGUpcast, while swigCPtr here keeps cPtr as given.
  /// </summary>
  internal UserStatsCallbackAdapter(IntPtr cPtr, bool cMemoryOwn) : base(TorviVanPINVOKE.UserStatsCallbackAdapter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_UserStatsCallbackAdapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Reached even when the handle was already zero, so every Dispose call also runs the base
      // Dispose.
      base.Dispose();
    }
  }
}

public partial class UserStatsReceived_t {
  /// <summary>
  /// UserStatsReceived_t adopts cPtr with the caller's ownership choice.
  /// </summary>
  internal UserStatsReceived_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // UserStatsReceived_t deletes only when it owns the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_UserStatsReceived_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class UserStatsStored_t {
  /// <summary>
  /// UserStatsStored_t records its pointer and ownership.
  /// </summary>
  internal UserStatsStored_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_UserStatsStored_t(swigCPtr);
        }
        // UserStatsStored_t is left with a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public partial class UserStatsUnloaded_t {
  /// <summary>
  /// UserStatsUnloaded_t follows the same adopt-and-own rule.
  /// </summary>
  internal UserStatsUnloaded_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_UserStatsUnloaded_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // UserStatsUnloaded_t suppresses finalization on every Dispose.
      GC.SuppressFinalize(this);
    }
  }
}

public partial class ValidateAuthTicketResponse_t {
  /// <summary>
  /// ValidateAuthTicketResponse_t owns its record only when cMemoryOwn is true.
  /// </summary>
  internal ValidateAuthTicketResponse_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // ValidateAuthTicketResponse_t clears ownership before
          // delete_ValidateAuthTicketResponse_t, so that call happens at most once.
          swigCMemOwn = false;
          TorviVanPINVOKE.delete_ValidateAuthTicketResponse_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

}
