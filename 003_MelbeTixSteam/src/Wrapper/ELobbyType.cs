/*
 * Lobby visibility kinds; the values start at 1, so the default value 0 names no member.
 */
namespace MelbeTix.Steam.Wrapper {

public enum ELobbyType {
  k_ELobbyTypeFriendsOnly = 1,
  k_ELobbyTypePublic = 2,
  k_ELobbyTypeInvisible = 3
}

}
