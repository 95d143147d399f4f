/*
 * Receives click, mouse-over and mouse-out callbacks named after fourteen elements of a
 * ProgramBreakdown canvas, from Background and ProgramNames through the stat columns and their
 * titles to ModeToggle, with three handlers for each name. Init stores the canvas so handler code
 * can reach it, and _canvas stays null until Init runs. Every handler and Main has an empty body,
 * so an event delivered here changes nothing unless a subclass overrides the virtual method. The
 * handler signature (sender, GUIX.EventData) matches the one the canvases in this document
 * subscribe to ClickEvent, MouseOverEvent and MouseOutEvent. The object and System.Object
 * parameters are the same type.
 */
using UnityEngine;
using System;
using EnnanzusInteractive.Utilities;
using EnnanzusInteractive.Utilities.GUIX;

/// <summary>
/// Serializable lets Unity's serializer store an instance when it sits in a serialized field, such
/// as a public field on a canvas. _canvas is private and not marked SerializeField, so Unity skips
/// it, and after deserialization it is null until Init runs again.
/// </summary>
[System.Serializable]
public class ProgramBreakdown_Logic
{
	/// <summary>
	/// Back-reference to the owning canvas. It is null until Init runs, and nothing in this class
	/// checks it, so a handler that dereferenced it before Init would throw NullReferenceException.
	/// </summary>
	ProgramBreakdown _canvas;
	
	/// <summary>
	/// The canvases in this document call their logic handler's Init right after creating it and
	/// before subscribing its methods, so the reference is in place before any event can arrive.
	/// Calling Init again replaces the stored canvas, and a null argument is stored as is.
	/// </summary>
	public virtual void Init( ProgramBreakdown canvas )
	{
		_canvas = canvas;
	}


	//Event - Function	
	public virtual void Background_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void Background_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void Background_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void ProgramNames_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void ProgramNames_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void ProgramNames_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void NameTitle_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void NameTitle_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void NameTitle_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void Shots_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void Shots_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void Shots_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void ShotsTitle_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void ShotsTitle_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void ShotsTitle_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void DamageDealt_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void DamageDealt_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void DamageDealt_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void DamageTitle_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void DamageTitle_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void DamageTitle_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void Kills_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void Kills_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void Kills_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void KillTitle_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void KillTitle_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void KillTitle_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void Cache_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void Cache_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void Cache_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void CacheTitle_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void CacheTitle_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void CacheTitle_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void Points_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void Points_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void Points_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void PointsTitle_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void PointsTitle_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void PointsTitle_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	//Event - Function	
	public virtual void ModeToggle_Click(object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void ModeToggle_MouseOver(System.Object sender, GUIX.EventData eventData)
	{
	
	}

	//Event - Function
	public virtual void ModeToggle_MouseOut(System.Object sender, GUIX.EventData eventData)
	{
	
	}
	
	/// <summary>
	/// Virtual with an empty body, like the empty Main override on each canvas here. Nothing in
	/// this document calls a logic handler's Main, so code placed here runs only if some caller
	/// invokes it.
	/// </summary>
	public virtual void Main( )
	{
	}
	
}	
