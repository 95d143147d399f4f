/*
 * Signature for callbacks that receive the event of a request to join a game lobby.
 */
using UnityEngine;

namespace MelbeTix.Steam.User {
public delegate void GameLobbyJoinRequestedHandler(GameLobbyJoinRequestedEvent ev);
				   
}
