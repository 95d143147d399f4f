/*
 * Receives the events of a KeyboardMenuOptions canvas. The canvas creates one instance, calls Init
 * with itself, and then binds its elements' click, mouse-over, mouse-out and change delegates to
 * the matching methods here. Every handler body is empty, so the wired events have no effect.
 */
using System;
using UnityEngine;
using GUIX;

[Serializable]
public class KeyboardMenuOptions_Logic
{
    /// <summary>
    /// This is null until Init runs, and it is the only route from a handler back to the canvas's
    /// Escape and space-bar combo boxes and labels.
    /// </summary>
    private KeyboardMenuOptions _canvas;

    public KeyboardMenuOptions_Logic() {}

    public virtual void Init(KeyboardMenuOptions canvas) { _canvas = canvas; }

    public virtual void Background_Click(object sender, GUIX.EventData eventData) {}
    public virtual void Background_MouseOver(object sender, GUIX.EventData eventData) {}
    public virtual void Background_MouseOut(object sender, GUIX.EventData eventData) {}
    public virtual void EscapeLabel_Click(object sender, GUIX.EventData eventData) {}
    public virtual void EscapeLabel_MouseOver(object sender, GUIX.EventData eventData) {}
    public virtual void EscapeLabel_MouseOut(object sender, GUIX.EventData eventData) {}
    public virtual void SpaceLabel_Click(object sender, GUIX.EventData eventData) {}
    public virtual void SpaceLabel_MouseOver(object sender, GUIX.EventData eventData) {}
    public virtual void SpaceLabel_MouseOut(object sender, GUIX.EventData eventData) {}
    /// <summary>
    /// The canvas binds this method to the combo box's ClickEvent slot, because the box gets no
    /// separate change delegate; the same holds for EscapeOptions_Changed.
    /// </summary>
    public virtual void SpaceOptions_Changed(object sender, GUIX.EventData eventData) {}
    public virtual void SpaceOptions_MouseOver(object sender, GUIX.EventData eventData) {}
    public virtual void SpaceOptions_MouseOut(object sender, GUIX.EventData eventData) {}
    public virtual void EscapeOptions_Changed(object sender, GUIX.EventData eventData) {}
    public virtual void EscapeOptions_MouseOver(object sender, GUIX.EventData eventData) {}
    public virtual void EscapeOptions_MouseOut(object sender, GUIX.EventData eventData) {}
    public virtual void Main() {}
}
