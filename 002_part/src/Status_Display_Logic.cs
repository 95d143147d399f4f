/*
 * Receives the click, mouse-over and mouse-out events that Status_Display.Init subscribes for
 * TitleLabel, PlayerName and DiffLevel. Each of the nine handlers, like Main, has an empty body.
 */
using UnityEngine;
using System;
using EnnanzusInteractive.Utilities;
using EnnanzusInteractive.Utilities.GUIX;

[System.Serializable]
public class Status_Display_Logic
{
	/// <summary>
	/// Holds the Status_Display passed to Init. It is null before Init, and nothing in this class
	/// checks it.
	/// </summary>
	Status_Display _canvas;
	
	/// <summary>
	/// Status_Display.Init calls this before wiring any label event, so the reference is set first.
	/// </summary>
	public virtual void Init( Status_Display canvas )
	{
		_canvas = canvas;
	}


	//Event - Function	
	public virtual void TitleLabel_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void TitleLabel_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void TitleLabel_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void PlayerName_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void PlayerName_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void PlayerName_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void DiffLevel_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void DiffLevel_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void DiffLevel_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	
	public virtual void Main( )
	{
	}
	
}	
