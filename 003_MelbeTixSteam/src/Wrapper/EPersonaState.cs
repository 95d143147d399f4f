/*
 * Persona states numbered 0 to 4; Max equals 5, the count of states listed before it.
 */
namespace MelbeTix.Steam.Wrapper {

public enum EPersonaState {
  k_EPersonaStateOffline = 0,
  k_EPersonaStateOnline = 1,
  k_EPersonaStateBusy = 2,
  k_EPersonaStateAway = 3,
  k_EPersonaStateSnooze = 4,
  k_EPersonaStateMax = 5
}

}
