/*
 * Only Invalid is set explicitly; the three members after it take the implicit values 1, 2 and 3.
 */
namespace MelbeTix.Steam.Wrapper {

public enum EStatusDepotVersion {
  k_EStatusDepotVersionInvalid = 0
  ,k_EStatusDepotVersionCompleteDisabled
  ,k_EStatusDepotVersionCompleteEnabledBeta
  ,k_EStatusDepotVersionCompleteEnabledPublic
}

}
