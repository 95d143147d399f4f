/*
 * Socket connection kind: not connected (0), direct UDP (1) or relayed UDP (2).
 */
namespace MelbeTix.Steam.Wrapper {

public enum ESNetSocketConnectionType {
  k_ESNetSocketConnectionTypeNotConnected = 0,
  k_ESNetSocketConnectionTypeUDP = 1,
  k_ESNetSocketConnectionTypeUDPRelay = 2
}

}
