/*
 * Receives OptionsSelect element events. Init stores the canvas, and every handler is empty and
 * virtual.
 */
using UnityEngine;
using System;
[Serializable]
public class OptionsSelect_Logic
{
	/// <summary>
	/// Null until OptionsSelect.Init calls Init.
	/// </summary>
	private OptionsSelect _canvas;
	public OptionsSelect_Logic()
	{
	}
	public virtual void Init(OptionsSelect canvas)
	{
		_canvas = canvas;
	}
	public virtual void Box_Click(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void Box_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void Box_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	/// <summary>
	/// Called through the select box's ClickEvent delegate, not through a separate change event.
	/// </summary>
	public virtual void SelectBox_Changed(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void SelectBox_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void SelectBox_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void Button_Click(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void Button_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void Button_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	/// <summary>
	/// OptionsSelect.Main is empty and does not call this.
	/// </summary>
	public virtual void Main()
	{
	}
}
