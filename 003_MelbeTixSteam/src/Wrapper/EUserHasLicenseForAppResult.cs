/*
 * Outcome of a license check: has a license (0), lacks one (1), or no auth (2).
 */
namespace MelbeTix.Steam.Wrapper {

public enum EUserHasLicenseForAppResult {
  k_EUserHasLicenseResultHasLicense = 0,
  k_EUserHasLicenseResultDoesNotHaveLicense = 1,
  k_EUserHasLicenseResultNoAuth = 2
}

}
