/*
 * Receives the mouse events of the TutorialWin window. Init keeps the canvas so that handlers can
 * reach its public elements, such as GuideText and Progress. Each handler takes (sender,
 * EventData) to match the delegates TutorialWin binds. All methods are virtual, so a subclass can
 * override any of them.
 */
using System;
using GUIX;
using UnityEngine;
[Serializable]
public class TutorialWin_Logic
{
	/// <summary>
	/// Null until Init runs. TutorialWin calls Init before binding any element delegate.
	/// </summary>
	private TutorialWin _canvas;
	public TutorialWin_Logic()
	{
	}

	public virtual void Init(TutorialWin canvas)
	{
		this._canvas = canvas;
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

	public virtual void GuideText_Click(object sender, EventData eventData)
	{
	}

	public virtual void GuideText_MouseOver(object sender, EventData eventData)
	{
	}

	public virtual void GuideText_MouseOut(object sender, EventData eventData)
	{
	}

	/// <summary>
	/// Bound to OKButton's ClickEvent.
	/// </summary>
	public virtual void OKButton_Click(object sender, EventData eventData)
	{
	}

	public virtual void OKButton_MouseOver(object sender, EventData eventData)
	{
	}

	public virtual void OKButton_MouseOut(object sender, EventData eventData)
	{
	}

	public virtual void Progress_Click(object sender, EventData eventData)
	{
	}

	public virtual void Progress_MouseOver(object sender, EventData eventData)
	{
	}

	public virtual void Progress_MouseOut(object sender, EventData eventData)
	{
	}

	public virtual void Main()
	{
	}
}
