/*
 * Peer-to-peer send modes: two unreliable ones (0, 1) and two reliable ones (2, 3).
 */
namespace MelbeTix.Steam.Wrapper {

public enum EP2PSend {
  k_EP2PSendUnreliable = 0,
  k_EP2PSendUnreliableNoDelay = 1,
  k_EP2PSendReliable = 2,
  k_EP2PSendReliableWithBuffering = 3
}

}
