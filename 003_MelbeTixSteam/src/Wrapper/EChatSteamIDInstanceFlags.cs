/*
 * An account-instance mask plus clan and lobby flag bits; none of the three values shares a bit
 * with another.
 */
namespace MelbeTix.Steam.Wrapper {

public enum EChatSteamIDInstanceFlags {
  k_EChatAccountInstanceMask = 0x00000FFF,
  k_EChatInstanceFlagClan = 0x00080000,
  k_EChatInstanceFlagLobby = 0x00040000
}

}
