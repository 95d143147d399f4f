/*
 * Receives mouse events for a GameOverStats canvas. Init stores the canvas, and each handler takes
 * the (object sender, EventData) pair that the ClickEventDelegate, MouseOverEventDelegate and
 * MouseOutEventDelegate wrap in the canvases that follow. Every handler here has an empty body,
 * and so does Main, so a click or hover on the Box, the Replay, Return or Quit button, or the
 * result or score label changes nothing unless a subclass overrides the handler.
 */
using UnityEngine;
using GUIX;
[System.Serializable]
public class GameOverStats_Logic
{
    private GameOverStats _canvas;
    public GameOverStats_Logic() {}
    public virtual void Init(GameOverStats canvas)
    {
        // Keeps the canvas so an overriding handler can reach its elements. _canvas stays null
        // until Init runs, so Init must come before any handler that uses it.
        _canvas = canvas;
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
    public virtual void ReplayButton_Click(object sender, EventData eventData)
    {
    }
    public virtual void ReplayButton_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void ReplayButton_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void ReturnButton_Click(object sender, EventData eventData)
    {
    }
    public virtual void ReturnButton_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void ReturnButton_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void QuitButton_Click(object sender, EventData eventData)
    {
    }
    public virtual void QuitButton_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void QuitButton_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void ResultLabel_Click(object sender, EventData eventData)
    {
    }
    public virtual void ResultLabel_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void ResultLabel_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void ScoreLabel_Click(object sender, EventData eventData)
    {
    }
    public virtual void ScoreLabel_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void ScoreLabel_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void Main()
    {
    }
}
