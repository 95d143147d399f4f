/*
 * Chat member state changes, each a distinct single bit, so a combined value can be tested for
 * each change with bitwise AND.
 */
namespace MelbeTix.Steam.Wrapper {

public enum EChatMemberStateChange {
  k_EChatMemberStateChangeEntered = 0x0001,
  k_EChatMemberStateChangeLeft = 0x0002,
  k_EChatMemberStateChangeDisconnected = 0x0004,
  k_EChatMemberStateChangeKicked = 0x0008,
  k_EChatMemberStateChangeBanned = 0x0010
}

}
