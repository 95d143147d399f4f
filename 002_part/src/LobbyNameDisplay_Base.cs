/*
 * Builds a 400 by 75 name panel: a plain background box with one label over it, whose text starts
 * empty. LobbyNameDisplay creates a LobbyNameDisplay_Logic, gives it the canvas, then places both
 * elements and sends their click and hover events to that handler, whose methods are all empty and
 * virtual.
 */
using GUIX;
using System;


[Serializable]
public class LobbyNameDisplay : GUIX.Canvas 
{
	public LobbyNameDisplay_Logic _logicHandler;
	
	public GUIX.Box Box;
	public GUIX.Label Label;
 
	public LobbyNameDisplay () 
	{
		Init ();
	}
	
	public override void Init () 
	{
		_logicHandler = new LobbyNameDisplay_Logic ();
		_logicHandler.Init (this);
		CanvasLanguage = "js";
		// Canvas size; the box and label Rects below are set on their own and are not laid out.
		Rect = new UnityEngine.Rect ((float) 0, (float) 0, (float) 400, (float) 75);
		CanvasName = "LobbyNameDisplay";
		
		Box = new GUIX.Box (this);
		Box.ElementName = "Box";
		// The box spans 0 to 100 in both directions, and the label at x 3 to 97, y 5 to 85 sits
		// inside it.
		Box.Rect = new UnityEngine.Rect ((float) 0, (float) 0, (float) 100, (float) 100);
		Box.LayoutMode = ElementBase.ElementLayoutMode.DoNotLayOut;
		Box.Text = string.Empty;
		Box.ClickEvent = _logicHandler.Box_Click;
		Box.MouseOverEvent = _logicHandler.Box_MouseOver;
		Box.MouseOutEvent = _logicHandler.Box_MouseOut;
		Box.Rotation = (float) 0;
		Box.Color = new UnityEngine.Color ((float) 1, (float) 1, (float) 1, (float) 1);
		Box.AutoSize = ElementBase.AutoSizeMode.None;
		Box.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.UpperLeft;
		Box.AutoSizeMinScale = new UnityEngine.Vector2 ((float) 0, (float) 0);
		Box.AutoSizeMaxScale = new UnityEngine.Vector2 ((float) 100, (float) 100);
		Box.IsVisible = true;
		// The box sets HandleClick to false and the label sets it to true; unlike the other
		// panels, neither sets TooltipText.
		Box.HandleClick = false;
		AddElement (Box);
		
		Label = new GUIX.Label (this);
		Label.ElementName = "Label";
		Label.Rect = new UnityEngine.Rect ((float) 3, (float) 5, (float) 94, (float) 80);
		Label.LayoutMode = ElementBase.ElementLayoutMode.DoNotLayOut;
		Label.Text = string.Empty;
		Label.ClickEvent = _logicHandler.Label_Click;
		Label.MouseOverEvent = _logicHandler.Label_MouseOver;
		Label.MouseOutEvent = _logicHandler.Label_MouseOut;
		Label.Rotation = (float) 0;
		Label.Color = new UnityEngine.Color ((float) 1, (float) 1, (float) 1, (float) 1);
		Label.AutoSize = ElementBase.AutoSizeMode.None;
		Label.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.UpperLeft;
		Label.AutoSizeMinScale = new UnityEngine.Vector2 ((float) 0, (float) 0);
		Label.AutoSizeMaxScale = new UnityEngine.Vector2 ((float) 100, (float) 100);
		Label.IsVisible = true;
		Label.HandleClick = true;
		AddElement (Label);
	}
 
	public override void Main () 
	{
	}
}

/// <summary>
/// Event target for LobbyNameDisplay; _canvas is set by Init before the elements are wired, giving
/// handlers access to Box and Label.
/// </summary>
[Serializable]
public class LobbyNameDisplay_Logic
{
	private LobbyNameDisplay _canvas;
	
	public virtual void Init (LobbyNameDisplay canvas) 
	{
		_canvas = canvas;
	}
	
 
	/// <summary>
	/// Empty virtual handler, as are the others here; override it in a subclass to react to box
	/// clicks.
	/// </summary>
	public virtual void Box_Click (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void Box_MouseOver (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void Box_MouseOut (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void Label_Click (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void Label_MouseOver (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void Label_MouseOut (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void Main () 
	{
	}
}
