/*
 * Lobby search distance, ordered from Close (0) to Worldwide (3).
 */
namespace MelbeTix.Steam.Wrapper {

public enum ELobbyDistanceFilter {
  k_ELobbyDistanceFilterClose = 0,
  k_ELobbyDistanceFilterDefault = 1,
  k_ELobbyDistanceFilterFar = 2,
  k_ELobbyDistanceFilterWorldwide = 3
}

}
