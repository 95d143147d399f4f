/*
 * Peer-to-peer session error codes; zero means no error, and 1 to 4 name specific failures.
 */
namespace MelbeTix.Steam.Wrapper {

public enum EP2PSessionError {
  k_EP2PSessionErrorNone = 0,
  k_EP2PSessionErrorNotRunningApp = 1,
  k_EP2PSessionErrorNoRightsToApp = 2,
  k_EP2PSessionErrorDestinationNotLoggedIn = 3,
  k_EP2PSessionErrorTimeout = 4,
}

}
