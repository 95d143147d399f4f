/*
 * Builds a 150 by 70 lobby panel with three buttons: Quick Reference across the top and Quit and
 * Options side by side below it. LobbyFunctions creates a LobbyFunctions_Logic, passes it the
 * canvas, then places each button and routes its click, mouse-over and mouse-out events to that
 * handler. All handler methods are empty and virtual, so the buttons do nothing until a subclass
 * overrides them.
 */
using GUIX;
using System;


[Serializable]
public class LobbyFunctions : GUIX.Canvas 
{
	public LobbyFunctions_Logic _logicHandler;
	
	public GUIX.Button QuitButton;
	public GUIX.Button OptionsButton;
	public GUIX.Button RefButton;
 
	/// <summary>
	/// Init runs from the constructor, so a new panel already has all three buttons added.
	/// </summary>
	public LobbyFunctions () 
	{
		Init ();
	}
	
	public override void Init () 
	{
		// Created before any button because each button's events are bound to this instance; a
		// null handler here would break that wiring.
		_logicHandler = new LobbyFunctions_Logic ();
		_logicHandler.Init (this);
		CanvasLanguage = "js";
		// The canvas Rect is set before the buttons, whose own Rects are given separately and are
		// not resized by layout.
		Rect = new UnityEngine.Rect ((float) 0, (float) 0, (float) 150, (float) 70);
		CanvasName = "LobbyFunctions";
		
		QuitButton = new GUIX.Button (this);
		QuitButton.ElementName = "QuitButton";
		// Quit fills x 0 to 50 and Options fills x 50 to 100, each 50 square, making one bottom
		// row that starts at y 50.
		QuitButton.Rect = new UnityEngine.Rect ((float) 0, (float) 50, (float) 50, (float) 50);
		QuitButton.LayoutMode = ElementBase.ElementLayoutMode.DoNotLayOut;
		QuitButton.Text = "Quit";
		QuitButton.ClickEvent = _logicHandler.QuitButton_Click;
		QuitButton.MouseOverEvent = _logicHandler.QuitButton_MouseOver;
		QuitButton.MouseOutEvent = _logicHandler.QuitButton_MouseOut;
		QuitButton.Rotation = (float) 0;
		QuitButton.Color = new UnityEngine.Color ((float) 1, (float) 1, (float) 1, (float) 1);
		QuitButton.AutoSize = ElementBase.AutoSizeMode.None;
		QuitButton.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.UpperLeft;
		QuitButton.AutoSizeMinScale = new UnityEngine.Vector2 ((float) 0, (float) 0);
		QuitButton.AutoSizeMaxScale = new UnityEngine.Vector2 ((float) 100, (float) 100);
		QuitButton.HandleClick = false;
		QuitButton.IsVisible = true;
		QuitButton.TooltipText = string.Empty;
		AddElement (QuitButton);
		
		OptionsButton = new GUIX.Button (this);
		OptionsButton.ElementName = "OptionsButton";
		OptionsButton.Rect = new UnityEngine.Rect ((float) 50, (float) 50, (float) 50, (float) 50);
		OptionsButton.LayoutMode = ElementBase.ElementLayoutMode.DoNotLayOut;
		OptionsButton.Text = "Options";
		OptionsButton.ClickEvent = _logicHandler.OptionsButton_Click;
		OptionsButton.MouseOverEvent = _logicHandler.OptionsButton_MouseOver;
		OptionsButton.MouseOutEvent = _logicHandler.OptionsButton_MouseOut;
		OptionsButton.Rotation = (float) 0;
		OptionsButton.Color = new UnityEngine.Color ((float) 1, (float) 1, (float) 1, (float) 1);
		OptionsButton.AutoSize = ElementBase.AutoSizeMode.None;
		OptionsButton.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.UpperLeft;
		OptionsButton.AutoSizeMinScale = new UnityEngine.Vector2 ((float) 0, (float) 0);
		OptionsButton.AutoSizeMaxScale = new UnityEngine.Vector2 ((float) 100, (float) 100);
		OptionsButton.HandleClick = false;
		OptionsButton.IsVisible = true;
		OptionsButton.TooltipText = string.Empty;
		AddElement (OptionsButton);
		
		RefButton = new GUIX.Button (this);
		RefButton.ElementName = "RefButton";
		// The widest button: x 0 to 100 and y 0 to 50, spanning the width of both buttons below
		// it.
		RefButton.Rect = new UnityEngine.Rect ((float) 0, (float) 0, (float) 100, (float) 50);
		RefButton.LayoutMode = ElementBase.ElementLayoutMode.DoNotLayOut;
		RefButton.Text = "Quick Reference";
		RefButton.ClickEvent = _logicHandler.RefButton_Click;
		RefButton.MouseOverEvent = _logicHandler.RefButton_MouseOver;
		RefButton.MouseOutEvent = _logicHandler.RefButton_MouseOut;
		RefButton.Rotation = (float) 0;
		RefButton.Color = new UnityEngine.Color ((float) 1, (float) 1, (float) 1, (float) 1);
		RefButton.AutoSize = ElementBase.AutoSizeMode.None;
		RefButton.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.UpperLeft;
		RefButton.AutoSizeMinScale = new UnityEngine.Vector2 ((float) 0, (float) 0);
		RefButton.AutoSizeMaxScale = new UnityEngine.Vector2 ((float) 100, (float) 100);
		RefButton.HandleClick = false;
		RefButton.IsVisible = true;
		RefButton.TooltipText = string.Empty;
		AddElement (RefButton);
	}
 
	public override void Main () 
	{
	}
}

/// <summary>
/// Event target for LobbyFunctions; its virtual no-op handlers let a subclass choose which button
/// events to act on.
/// </summary>
[Serializable]
public class LobbyFunctions_Logic
{
	/// <summary>
	/// Canvas given by Init; null before Init, and after it handlers can reach QuitButton,
	/// OptionsButton and RefButton through it.
	/// </summary>
	private LobbyFunctions _canvas;
	
	public virtual void Init (LobbyFunctions canvas) 
	{
		_canvas = canvas;
	}
	
 
	/// <summary>
	/// Bound to QuitButton.ClickEvent; like the handlers after it, it takes the sender and event
	/// data and is empty here.
	/// </summary>
	public virtual void QuitButton_Click (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void QuitButton_MouseOver (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void QuitButton_MouseOut (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void OptionsButton_Click (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void OptionsButton_MouseOver (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void OptionsButton_MouseOut (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void RefButton_Click (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void RefButton_MouseOver (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void RefButton_MouseOut (object sender, EventData eventData) 
	{
	}
	
 
	/// <summary>
	/// Empty; the canvas code shown never calls it.
	/// </summary>
	public virtual void Main () 
	{
	}
}
