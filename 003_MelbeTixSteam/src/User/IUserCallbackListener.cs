/*
 * Receives three user-level notifications: persona changes, overlay activation and lobby join
 * requests.
 */
namespace MelbeTix.Steam.User {

public interface IUserCallbackListener {

	void PersonaChanged(PersonaChangeEvent ev);

	void GameOverlayActivated(GameOverlayActivatedEvent ev);

	void GameLobbyJoinRequested(GameLobbyJoinRequestedEvent ev);

}

}
