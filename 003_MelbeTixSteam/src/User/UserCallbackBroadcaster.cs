/*
 * Overrides three user callbacks of UserCallbackAdapter, wraps each raw struct in an event object
 * and raises it on a public event. An IUserCallbackListener can be wired to all three events at
 * once. The constructor that takes a listener registers it immediately; the parameterless one
 * passes null, which registers nothing.
 */
namespace MelbeTix.Steam.User {
	using MelbeTix.Steam.Wrapper;

	public class UserCallbackBroadcaster : UserCallbackAdapter {
		public event PersonaChangeHandler PersonaChanged;
		public event GameOverlayActivatedHandler GameOverlayActivated;
		public event GameLobbyJoinRequestedHandler GameLobbyJoinRequested;

		public UserCallbackBroadcaster() : this(null) {
		}

		public UserCallbackBroadcaster(IUserCallbackListener listener) : base() {
			// A null listener is skipped, because RegisterListener would dereference it.
			if(listener != null) {
				RegisterListener(listener);
			}
		}

		/// <summary>
		/// With no subscriber, no event object is built and the callback is dropped.
		/// </summary>
		public override void OnPersonaStateChange(PersonaStateChange_t pParam) {
			if (PersonaChanged != null) {
				PersonaChanged(new PersonaChangeEvent(pParam));
			}
		}

		public override void OnGameOverlayActivated(GameOverlayActivated_t pParam) {
			if (GameOverlayActivated != null) {
				GameOverlayActivated(new GameOverlayActivatedEvent(pParam));
			}
		}

		public override void OnGameLobbyJoinRequested(GameLobbyJoinRequested_t pParam) {
			if (GameLobbyJoinRequested != null) {
				GameLobbyJoinRequested(new GameLobbyJoinRequestedEvent(pParam));
			}
		}

		/// <summary>
		/// Registering the same listener twice adds each handler twice, so each event then reaches
		/// that listener twice.
		/// </summary>
		public void RegisterListener(IUserCallbackListener listener) {
			PersonaChanged += new PersonaChangeHandler(listener.PersonaChanged);
			GameOverlayActivated += new GameOverlayActivatedHandler(listener.GameOverlayActivated);
			GameLobbyJoinRequested += new GameLobbyJoinRequestedHandler(listener.GameLobbyJoinRequested);
		}

		/// <summary>
		/// Delegates match by target and method, so each call removes one earlier registration of
		/// this listener.
		/// </summary>
		public void UnregisterListener(IUserCallbackListener listener) {
			PersonaChanged -= new PersonaChangeHandler(listener.PersonaChanged);
			GameOverlayActivated -= new GameOverlayActivatedHandler(listener.GameOverlayActivated);
			GameLobbyJoinRequested -= new GameLobbyJoinRequestedHandler(listener.GameLobbyJoinRequested);
		}
	}
}
