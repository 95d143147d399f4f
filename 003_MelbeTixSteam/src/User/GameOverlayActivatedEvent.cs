namespace MelbeTix.Steam.User {
	using UnityEngine;
	using MelbeTix.Steam.Wrapper;

	/// <summary>
	/// Overlay opened or closed. Any nonzero raw flag counts as active.
	/// </summary>
	public class GameOverlayActivatedEvent {
		private GameOverlayActivated_t backingEv;

		internal GameOverlayActivatedEvent(GameOverlayActivated_t pParam) {
			backingEv = pParam;
		}

		/// <summary>
		/// True if the overlay is now enabled.
		/// </summary>
		public bool OverlayActive {
			get { 
				return (backingEv.m_bActive != 0); 
			}
		}
	}
}
