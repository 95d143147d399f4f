/*
 * Avatar image sizes a caller can request; only 32x32 and 64x64 are defined.
 */
namespace MelbeTix.Steam.Wrapper {

public enum EAvatarSize {
  k_EAvatarSize32x32 = 0,
  k_EAvatarSize64x64 = 1
}

}
