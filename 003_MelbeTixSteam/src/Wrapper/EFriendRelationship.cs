/*
 * Friend relationship states 0 to 6; ISteamFriends.GetFriendRelationship casts its native int
 * result to this type.
 */
namespace MelbeTix.Steam.Wrapper {

public enum EFriendRelationship {
  k_EFriendRelationshipNone = 0,
  k_EFriendRelationshipBlocked = 1,
  k_EFriendRelationshipRequestRecipient = 2,
  k_EFriendRelationshipFriend = 3,
  k_EFriendRelationshipRequestInitiator = 4,
  k_EFriendRelationshipIgnored = 5,
  k_EFriendRelationshipIgnoredFriend = 6
}

}
