/*
 * Outcomes of beginning an authenticated session, numbered 0 to 5, with 0 for OK.
 */
namespace MelbeTix.Steam.Wrapper {

public enum EBeginAuthSessionResult {
  k_EBeginAuthSessionResultOK = 0,
  k_EBeginAuthSessionResultInvalidTicket = 1,
  k_EBeginAuthSessionResultDuplicateRequest = 2,
  k_EBeginAuthSessionResultInvalidVersion = 3,
  k_EBeginAuthSessionResultGameMismatch = 4,
  k_EBeginAuthSessionResultExpiredTicket = 5
}

}
