/*
 * Account categories as plain int values from 0 to 10.
 */
namespace MelbeTix.Steam.Wrapper {

public enum EAccountType {
  k_EAccountTypeInvalid = 0,
  k_EAccountTypeIndividual = 1,
  k_EAccountTypeMultiseat = 2,
  k_EAccountTypeGameServer = 3,
  k_EAccountTypeAnonGameServer = 4,
  k_EAccountTypePending = 5,
  k_EAccountTypeContentServer = 6,
  k_EAccountTypeClan = 7,
  k_EAccountTypeChat = 8,
  k_EAccountTypeConsoleUser = 9,
  k_EAccountTypeAnonUser = 10,
  /// <summary>
  /// With no initializer this member takes 11, one past the value before it.
  /// </summary>
  k_EAccountTypeMax
}

}
