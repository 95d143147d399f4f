/*
 * Base MonoBehaviour for IUserCallbackListener subclasses. Start creates a UserCallbackBroadcaster
 * and registers this behaviour with it. From then on, persona, overlay and lobby-join callbacks
 * reach the empty virtual handlers.
 */
using UnityEngine;
using MelbeTix.Steam.User;

namespace MelbeTix.Steam
{
	/// <summary>
	/// This class is the base class of behaviours that require user callbacks.
	/// </summary>
	public abstract class SteamUserBehaviour : MonoBehaviour, IUserCallbackListener
	{
		private UserCallbackBroadcaster broadcaster;
	
		protected SteamUserBehaviour ()
		{
		}
		
		public virtual void Awake ()
		{
		}
		
		public virtual void Start ()
		{
	        // A subclass that overrides Start must call base.Start. Otherwise no broadcaster is
	        // created and no callbacks are delivered.
	        broadcaster = new UserCallbackBroadcaster();
	        broadcaster.RegisterListener(this);
		}
		
		public virtual void Update ()
		{
		}
		
		public virtual void PersonaChanged (PersonaChangeEvent ev)
		{
		}
		
		public virtual void GameOverlayActivated (GameOverlayActivatedEvent ev)
		{
		}

		public virtual void GameLobbyJoinRequested (GameLobbyJoinRequestedEvent ev)
		{
		}
	}
}
