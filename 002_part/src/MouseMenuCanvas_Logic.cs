/*
 * Handles MouseMenuCanvas button events. Init stores the canvas, and the handlers are empty and
 * virtual, so any behaviour comes from an override.
 */
using UnityEngine;
using System;
[Serializable]
public class MouseMenuCanvas_Logic
{
	/// <summary>
	/// Set only by Init.
	/// </summary>
	private MouseMenuCanvas _canvas;
	public MouseMenuCanvas_Logic()
	{
	}
	public virtual void Init(MouseMenuCanvas canvas)
	{
		_canvas = canvas;
	}
	public virtual void MouseButton_Click(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void MouseButton_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void MouseButton_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void Main()
	{
	}
}
