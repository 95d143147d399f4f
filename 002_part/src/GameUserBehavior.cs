/*
 * Passes Steam user events into the game. It keeps the local persona name in Global.pName. When
 * the saved OverlayPause setting is on, it pauses the game while the Steam overlay is open and
 * resumes it when the overlay closes.
 */
using UnityEngine;

[System.Serializable]
public class GameUserBehavior : MelbeTix.Steam.SteamUserBehaviour
{
	static public GameUserBehavior GUB;

	public bool overlayPause;
	
	public GameUserBehavior(){}
	
	override public void Awake()
	{
		base.Awake();
		GUB = this;

		if( PlayerPrefs.HasKey( "OverlayPause" ) )
		{
			if( PlayerPrefs.GetInt( "OverlayPause" ) == 1 )
				overlayPause = true;
			else
				overlayPause = false;
		} else
		{
			overlayPause = false;
			// On first run the default off value is saved, so the key exists afterwards.
			PlayerPrefs.SetInt( "OverlayPause", 0 );
		}
	}
	
	override public void Start()
	{
		base.Start();
		
		// Without Steam the component is disabled, which stops its Update.
		if (!MelbeTix.Steam.SteamAPI.Initialized)
			enabled = false;
	}

	override public void Update()
	{
		base.Update();
	}

	override public void PersonaChanged( MelbeTix.Steam.User.PersonaChangeEvent ev )
	{
		if( ev.ChangedName && ev.AccountIDLong == MelbeTix.Steam.SteamAPI.LocalAccountIDLong )
		{
			Global.pName = MelbeTix.Steam.SteamAPI.GetPersonaName( ev.AccountIDLong );
			if( ScriptDepot.dashGUI )
				ScriptDepot.dashGUI.UpdateName();
			Debug.Log("Steam user " + ev.AccountIDLong + " changed persona name to: " + Global.pName );
		}
	}

	override public void GameOverlayActivated( MelbeTix.Steam.User.GameOverlayActivatedEvent ev )
	{
		if( overlayPause )
		{
			if( ev.OverlayActive )
			{
				// Checking paused first means Pause is called only when the state actually
				// changes.
				if( ScriptDepot.gameState && !GameState.paused )
					ScriptDepot.gameState.Pause( true );
			} else
			{
				if( ScriptDepot.gameState && GameState.paused )
					ScriptDepot.gameState.Pause( false );
			}
		}
	}
	
	public virtual void Main () {}
}
