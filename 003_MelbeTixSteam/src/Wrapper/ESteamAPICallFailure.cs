/*
 * Call failure reasons where None is -1, so the zero default value is SteamGone and does not mean
 * "no failure".
 */
namespace MelbeTix.Steam.Wrapper {

public enum ESteamAPICallFailure {
	k_ESteamAPICallFailureNone = -1,
	k_ESteamAPICallFailureSteamGone = 0,
	k_ESteamAPICallFailureNetworkFailure = 1,
	k_ESteamAPICallFailureInvalidHandle = 2,
	k_ESteamAPICallFailureMismatchedCallback = 3
}

}
