/*
 * Screen corner for notifications, numbered 0 to 3 from top left to bottom right.
 */
namespace MelbeTix.Steam.Wrapper {

public enum ENotificationPosition {
  k_EPositionTopLeft = 0,
  k_EPositionTopRight = 1,
  k_EPositionBottomLeft = 2,
  k_EPositionBottomRight = 3
}

}
