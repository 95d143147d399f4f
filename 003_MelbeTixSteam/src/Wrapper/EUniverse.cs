/*
 * Universe ids 0 to 4; the unvalued Max member becomes 5.
 */
namespace MelbeTix.Steam.Wrapper {

public enum EUniverse {
  k_EUniverseInvalid = 0,
  k_EUniversePublic = 1,
  k_EUniverseBeta = 2,
  k_EUniverseInternal = 3,
  k_EUniverseDev = 4,
  k_EUniverseMax
}

}
