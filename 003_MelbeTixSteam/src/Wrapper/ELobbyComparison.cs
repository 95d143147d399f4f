/*
 * Comparison kinds as ints from -2 to 3; NotEqual is 3, not next to Equal.
 */
namespace MelbeTix.Steam.Wrapper {

public enum ELobbyComparison {
  k_ELobbyComparisonEqualToOrLessThan = -2,
  k_ELobbyComparisonLessThan = -1,
  k_ELobbyComparisonEqual = 0,
  k_ELobbyComparisonGreaterThan = 1,
  k_ELobbyComparisonEqualToOrGreaterThan = 2,
  k_ELobbyComparisonNotEqual = 3
}

}
