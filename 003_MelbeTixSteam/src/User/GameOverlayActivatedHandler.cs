/*
 * Signature for callbacks that receive the event raised when the game overlay is activated.
 */
namespace MelbeTix.Steam.User {

public delegate void GameOverlayActivatedHandler(GameOverlayActivatedEvent ev);

}
