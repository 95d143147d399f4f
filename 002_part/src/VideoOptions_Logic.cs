/*
 * Holds the 21 event handlers that VideoOptions binds to its seven elements: one for click or
 * change, one for mouse-over and one for mouse-out on each. It also has an Init that stores the
 * owning canvas and an empty Main. Every method body is empty and every method is virtual, so a
 * subclass can override them to react to the panel.
 */
using UnityEngine;
using System;

[System.Serializable]
public class VideoOptions_Logic
{
    /// <summary>
    /// This is null until Init runs; handlers would reach the canvas elements through it.
    /// </summary>
    private VideoOptions _canvas;

    /// <summary>
    /// This leaves _canvas unset; VideoOptions calls Init right after constructing this object.
    /// </summary>
    public VideoOptions_Logic()
    {

    }

    /// <summary>
    /// Called from VideoOptions.Init before any element is created, so an override should not read
    /// element fields here.
    /// </summary>
    public virtual void Init(VideoOptions canvas)
    {
        this._canvas = canvas;
    }

    public virtual void MainBox_Click(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void MainBox_MouseOver(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void MainBox_MouseOut(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void TestButton_Click(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void TestButton_MouseOver(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void TestButton_MouseOut(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void ConfirmResButton_Click(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void ConfirmResButton_MouseOver(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void ConfirmResButton_MouseOut(object sender, GUIX.EventData eventData)
    {

    }

    /// <summary>
    /// Bound to the combo box's ClickEvent, so it runs on whatever that event reports rather than
    /// on a separate change event.
    /// </summary>
    public virtual void ResChoices_Changed(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void ResChoices_MouseOver(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void ResChoices_MouseOut(object sender, GUIX.EventData eventData)
    {

    }

    /// <summary>
    /// Bound to the toggle's ClickEvent, the same way as the combo box handler.
    /// </summary>
    public virtual void FSButton_Changed(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void FSButton_MouseOver(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void FSButton_MouseOut(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void InfoLabel_Click(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void InfoLabel_MouseOver(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void InfoLabel_MouseOut(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void PauseButton_Changed(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void PauseButton_MouseOver(object sender, GUIX.EventData eventData)
    {

    }

    public virtual void PauseButton_MouseOut(object sender, GUIX.EventData eventData)
    {

    }

    /// <summary>
    /// Empty; the canvas's own Main does not call it.
    /// </summary>
    public virtual void Main()
    {

    }

}
