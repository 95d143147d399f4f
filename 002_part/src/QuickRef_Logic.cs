/*
 * Receives the click, mouse-over and mouse-out events that QuickRef.Init subscribes for
 * VirusButton and ProgButton. Each handler, like Main, has an empty body, so those events change
 * nothing.
 */
using UnityEngine;
using System;
using EnnanzusInteractive.Utilities;
using EnnanzusInteractive.Utilities.GUIX;

[System.Serializable]
public class QuickRef_Logic
{
	QuickRef _canvas;
	
	/// <summary>
	/// QuickRef.Init calls this right after construction, so _canvas is set before any button event
	/// can arrive.
	/// </summary>
	public virtual void Init( QuickRef canvas )
	{
		_canvas = canvas;
	}


	//Event - Function	
	public virtual void VirusButton_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void VirusButton_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void VirusButton_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void ProgButton_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void ProgButton_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void ProgButton_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	
	public virtual void Main( )
	{
	}
	
}	
