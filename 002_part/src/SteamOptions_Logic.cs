/*
 * Receives the mouse events of the SteamOptions panel. Init keeps the canvas so that handlers can
 * reach its public elements and their Value or Text. Each handler takes (sender, EventData) to
 * match the delegates SteamOptions binds. Every method is virtual, so a subclass can override any
 * single one.
 */
using System;
using GUIX;
using UnityEngine;
[Serializable]
public class SteamOptions_Logic
{
	/// <summary>
	/// Null until Init runs. SteamOptions calls Init before binding any element delegate, so it is
	/// set before a bound event can reach a handler.
	/// </summary>
	private SteamOptions _canvas;
	public SteamOptions_Logic()
	{
	}

	public virtual void Init(SteamOptions canvas)
	{
		this._canvas = canvas;
	}

	public virtual void Box_Click(object sender, EventData eventData)
	{
	}

	public virtual void Box_MouseOver(object sender, EventData eventData)
	{
	}

	public virtual void Box_MouseOut(object sender, EventData eventData)
	{
	}

	public virtual void OverlayLabel_Click(object sender, EventData eventData)
	{
	}

	public virtual void OverlayLabel_MouseOver(object sender, EventData eventData)
	{
	}

	public virtual void OverlayLabel_MouseOut(object sender, EventData eventData)
	{
	}

	/// <summary>
	/// Bound to PauseOn's ClickEvent. HighScoresGet and FriendOnly send their clicks to their own
	/// _Changed methods in the same way.
	/// </summary>
	public virtual void PauseOn_Changed(object sender, EventData eventData)
	{
	}

	public virtual void PauseOn_MouseOver(object sender, EventData eventData)
	{
	}

	public virtual void PauseOn_MouseOut(object sender, EventData eventData)
	{
	}

	public virtual void HighScoresGet_Changed(object sender, EventData eventData)
	{
	}

	public virtual void HighScoresGet_MouseOver(object sender, EventData eventData)
	{
	}

	public virtual void HighScoresGet_MouseOut(object sender, EventData eventData)
	{
	}

	public virtual void FriendOnly_Changed(object sender, EventData eventData)
	{
	}

	public virtual void FriendOnly_MouseOver(object sender, EventData eventData)
	{
	}

	public virtual void FriendOnly_MouseOut(object sender, EventData eventData)
	{
	}

	public virtual void Main()
	{
	}
}
