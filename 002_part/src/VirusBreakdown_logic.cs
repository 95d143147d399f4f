/*
 * Receives every event from the VirusBreakdown panel. Init stores the canvas, and the panel binds
 * each element's click, mouse-over and mouse-out event to the method here that shares the
 * element's name. All handlers and Main are empty virtual methods, so for now an event does
 * nothing.
 */
using System;
using UnityEngine;
using GUIX;

[Serializable]
public class VirusBreakdown_Logic
{
    /// <summary>
    /// Null until Init runs. The panel calls Init before it binds any event, so this is already
    /// assigned when a handler is invoked.
    /// </summary>
    private VirusBreakdown _canvas;

    /// <summary>
    /// The panel calls this before creating its elements, so only the reference can be stored here.
    /// The canvas's element fields are assigned by the time any event handler fires.
    /// </summary>
    public virtual void Init(VirusBreakdown canvas) {
        _canvas = canvas;
    }
	// Click Handlers
	public virtual void Background_Click(object sender, GUIX.EventData eventData)
    {
    }
    /// <summary>
    /// Being virtual does not on its own let a subclass take over these handlers. The panel always
    /// creates a plain VirusBreakdown_Logic and binds each delegate to that instance, so an
    /// override runs only on an instance the elements are actually bound to.
    /// </summary>
    public virtual void NameTitle_Click(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void TotalTitle_Click(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void DamageTitle_Click(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void CacheTitle_Click(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void PointTitle_Click(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void VirusNames_Click(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void KillRate_Click(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void DamageDealt_Click(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void VirusCache_Click(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void VirusPoints_Click(object sender, GUIX.EventData eventData)
    {
    }

	// MouseOver Event Handlers
	public virtual void Background_MouseOver(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void NameTitle_MouseOver(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void TotalTitle_MouseOver(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void DamageTitle_MouseOver(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void CacheTitle_MouseOver(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void PointTitle_MouseOver(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void VirusNames_MouseOver(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void KillRate_MouseOver(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void DamageDealt_MouseOver(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void VirusCache_MouseOver(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void VirusPoints_MouseOver(object sender, GUIX.EventData eventData)
    {
    }

	// MouseOut Event Handlers
	public virtual void Background_MouseOut(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void NameTitle_MouseOut(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void TotalTitle_MouseOut(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void DamageTitle_MouseOut(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void CacheTitle_MouseOut(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void PointTitle_MouseOut(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void VirusNames_MouseOut(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void KillRate_MouseOut(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void DamageDealt_MouseOut(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void VirusCache_MouseOut(object sender, GUIX.EventData eventData)
    {
    }
    public virtual void VirusPoints_MouseOut(object sender, GUIX.EventData eventData)
    {
    }

	/// <summary>
	/// Empty, like the panel's own Main.
	/// </summary>
	public virtual void Main()
	{
	}
}
