/*
 * Receives the click, mouse-over and mouse-out events that ResourceDisplay.Init subscribes for its
 * four labels and NextWaveButton, giving five elements with three handlers each. Every handler and
 * Main has an empty body, so a click on NextWaveButton, for example, changes nothing unless a
 * subclass overrides NextWaveButton_Click.
 */
using UnityEngine;
using System;
using EnnanzusInteractive.Utilities;
using EnnanzusInteractive.Utilities.GUIX;

[System.Serializable]
public class ResourceDisplay_Logic
{
	/// <summary>
	/// Set by Init and null before it. Through it, handler code can reach the canvas's public
	/// element fields such as WaveInfo or NextWaveButton.
	/// </summary>
	ResourceDisplay _canvas;
	
	/// <summary>
	/// ResourceDisplay.Init calls this immediately after constructing the handler and before any
	/// subscription, so no event reaches a handler while _canvas is still null.
	/// </summary>
	public virtual void Init( ResourceDisplay canvas )
	{
		_canvas = canvas;
	}


	//Event - Function	
	public virtual void CacheLevel_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void CacheLevel_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void CacheLevel_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void RAMLevel_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void RAMLevel_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void RAMLevel_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void DataLevel_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void DataLevel_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void DataLevel_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void WaveInfo_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void WaveInfo_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void WaveInfo_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void NextWaveButton_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void NextWaveButton_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void NextWaveButton_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	
	public virtual void Main( )
	{
	}
	
}	
