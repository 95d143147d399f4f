/*
 * Results of an authenticated session check, numbered 0 to 8.
 */
namespace MelbeTix.Steam.Wrapper {

public enum EAuthSessionResponse {
  /// <summary>
  /// Explicit values keep each number fixed even if members are reordered.
  /// </summary>
  k_EAuthSessionResponseOK = 0,
  k_EAuthSessionResponseUserNotConnectedToSteam = 1,
  k_EAuthSessionResponseNoLicenseOrExpired = 2,
  k_EAuthSessionResponseVACBanned = 3,
  k_EAuthSessionResponseLoggedInElseWhere = 4,
  k_EAuthSessionResponseVACCheckTimedOut = 5,
  k_EAuthSessionResponseAuthTicketCanceled = 6,
  k_EAuthSessionResponseAuthTicketInvalidAlreadyUsed = 7,
  k_EAuthSessionResponseAuthTicketInvalid = 8
}

}
