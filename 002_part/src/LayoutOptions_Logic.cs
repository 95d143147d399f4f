/*
 * Receives the events of a LayoutOptions canvas. The canvas creates one instance, calls Init with
 * itself, and binds each element's delegates to the matching method here. All handler bodies are
 * empty, so clicks, hovers and slider changes have no effect.
 */
using System;
using UnityEngine;
using GUIX;

[Serializable]
public class LayoutOptions_Logic
{
    /// <summary>
    /// Only Init sets this field, and it is null before that call. A handler would need it to read
    /// the slider or to write DynLabel's text.
    /// </summary>
    private LayoutOptions _canvas;

    public LayoutOptions_Logic() {}

    public virtual void Init(LayoutOptions canvas) { _canvas = canvas; }

    public virtual void Box_Click(object sender, GUIX.EventData eventData) {}
    public virtual void Box_MouseOver(object sender, GUIX.EventData eventData) {}
    public virtual void Box_MouseOut(object sender, GUIX.EventData eventData) {}
    /// <summary>
    /// The canvas binds this method to the slider's ClickEvent slot, because the slider has no
    /// separate change delegate.
    /// </summary>
    public virtual void InterfaceSpread_Changed(object sender, GUIX.EventData eventData) {}
    public virtual void InterfaceSpread_MouseOver(object sender, GUIX.EventData eventData) {}
    public virtual void InterfaceSpread_MouseOut(object sender, GUIX.EventData eventData) {}
    public virtual void Label1_Click(object sender, GUIX.EventData eventData) {}
    public virtual void Label1_MouseOver(object sender, GUIX.EventData eventData) {}
    public virtual void Label1_MouseOut(object sender, GUIX.EventData eventData) {}
    public virtual void DynLabel_Click(object sender, GUIX.EventData eventData) {}
    public virtual void DynLabel_MouseOver(object sender, GUIX.EventData eventData) {}
    public virtual void DynLabel_MouseOut(object sender, GUIX.EventData eventData) {}
    public virtual void Label2_Click(object sender, GUIX.EventData eventData) {}
    public virtual void Label2_MouseOver(object sender, GUIX.EventData eventData) {}
    public virtual void Label2_MouseOut(object sender, GUIX.EventData eventData) {}
    public virtual void Main() {}
}
