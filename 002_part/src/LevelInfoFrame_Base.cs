/*
 * Builds a 400 by 200 level-information panel holding a background box, a title label, a
 * difficulty label, a description label and PLAY and BACK buttons. LevelInfoFrame creates a
 * LevelInfoFrame_Logic, hands it the canvas, then lays out each element and points its click,
 * mouse-over and mouse-out events at the matching logic method. Every logic method here is empty
 * and virtual, so the panel reacts to input only through overrides. Title and description text are
 * placeholders until other code replaces them.
 */
using GUIX;
using System;


/// <summary>
/// Canvas that owns the element fields and fills them in Init; every element uses DoNotLayOut with
/// an explicit Rect, so positions come only from the numbers below.
/// </summary>
[Serializable]
public class LevelInfoFrame : GUIX.Canvas 
{
	/// <summary>
	/// Receives all element events; public so outside code can reach the handler paired with this
	/// canvas.
	/// </summary>
	public LevelInfoFrame_Logic _logicHandler;
	
	/// <summary>
	/// Background box; it has no text and is drawn first, under the labels and buttons added after
	/// it.
	/// </summary>
	public GUIX.Box Box_581040;
	public GUIX.Label TitleLabel;
	public GUIX.Label DiffLabel;
	public GUIX.Label DescLabel;
	public GUIX.Button PlayButton;
	public GUIX.Button BackButton;
 
	/// <summary>
	/// Calling Init here means a new instance already has all six elements added and wired, with no
	/// separate setup call.
	/// </summary>
	public LevelInfoFrame () 
	{
		Init ();
	}
	
	public override void Init () 
	{
		// The handler must exist before the element blocks below, because each one binds its
		// events to methods on this instance; moving these two lines lower would leave
		// _logicHandler null when those delegates are created.
		_logicHandler = new LevelInfoFrame_Logic ();
		_logicHandler.Init (this);
		CanvasLanguage = "js";
		Rect = new UnityEngine.Rect ((float) 0, (float) 0, (float) 400, (float) 200);
		CanvasName = "LevelInfoFrame";
		
		Box_581040 = new GUIX.Box (this);
		Box_581040.ElementName = "Box_581040";
		// The box spans x 0 to 100 and y 0 to 80, which covers both labels and the description but
		// stops where the buttons begin at y 80.
		Box_581040.Rect = new UnityEngine.Rect ((float) 0, (float) 0, (float) 100, (float) 80);
		Box_581040.LayoutMode = ElementBase.ElementLayoutMode.DoNotLayOut;
		Box_581040.Text = string.Empty;
		Box_581040.ClickEvent = _logicHandler.Box_581040_Click;
		Box_581040.MouseOverEvent = _logicHandler.Box_581040_MouseOver;
		Box_581040.MouseOutEvent = _logicHandler.Box_581040_MouseOut;
		Box_581040.Rotation = (float) 0;
		Box_581040.Color = new UnityEngine.Color ((float) 1, (float) 1, (float) 1, (float) 1);
		Box_581040.AutoSize = ElementBase.AutoSizeMode.None;
		Box_581040.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.UpperLeft;
		Box_581040.AutoSizeMinScale = new UnityEngine.Vector2 ((float) 0, (float) 0);
		Box_581040.AutoSizeMaxScale = new UnityEngine.Vector2 ((float) 100, (float) 100);
		Box_581040.IsVisible = true;
		// The box and both buttons set HandleClick to false, while the three labels set it to
		// true.
		Box_581040.HandleClick = false;
		Box_581040.TooltipText = string.Empty;
		AddElement (Box_581040);
		
		TitleLabel = new GUIX.Label (this);
		TitleLabel.ElementName = "TitleLabel";
		// TitleLabel covers x 2 to 60 and DiffLabel below covers x 62 to 97, so the two share the
		// row at y 6 with a 2-unit gap.
		TitleLabel.Rect = new UnityEngine.Rect ((float) 2, (float) 6, (float) 58, (float) 20);
		TitleLabel.LayoutMode = ElementBase.ElementLayoutMode.DoNotLayOut;
		TitleLabel.Text = "NAME OF LEVEL";
		TitleLabel.ClickEvent = _logicHandler.TitleLabel_Click;
		TitleLabel.MouseOverEvent = _logicHandler.TitleLabel_MouseOver;
		TitleLabel.MouseOutEvent = _logicHandler.TitleLabel_MouseOut;
		TitleLabel.Rotation = (float) 0;
		TitleLabel.Color = new UnityEngine.Color ((float) 1, (float) 1, (float) 1, (float) 1);
		TitleLabel.AutoSize = ElementBase.AutoSizeMode.None;
		TitleLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.UpperLeft;
		TitleLabel.AutoSizeMinScale = new UnityEngine.Vector2 ((float) 0, (float) 0);
		TitleLabel.AutoSizeMaxScale = new UnityEngine.Vector2 ((float) 100, (float) 100);
		TitleLabel.IsVisible = true;
		TitleLabel.HandleClick = true;
		TitleLabel.TooltipText = string.Empty;
		AddElement (TitleLabel);
		
		DiffLabel = new GUIX.Label (this);
		DiffLabel.ElementName = "DiffLabel";
		DiffLabel.Rect = new UnityEngine.Rect ((float) 62, (float) 6, (float) 35, (float) 20);
		DiffLabel.LayoutMode = ElementBase.ElementLayoutMode.DoNotLayOut;
		DiffLabel.Text = "Difficulty:";
		DiffLabel.ClickEvent = _logicHandler.DiffLabel_Click;
		DiffLabel.MouseOverEvent = _logicHandler.DiffLabel_MouseOver;
		DiffLabel.MouseOutEvent = _logicHandler.DiffLabel_MouseOut;
		DiffLabel.Rotation = (float) 0;
		DiffLabel.Color = new UnityEngine.Color ((float) 1, (float) 1, (float) 1, (float) 1);
		DiffLabel.AutoSize = ElementBase.AutoSizeMode.None;
		DiffLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.UpperLeft;
		DiffLabel.AutoSizeMinScale = new UnityEngine.Vector2 ((float) 0, (float) 0);
		DiffLabel.AutoSizeMaxScale = new UnityEngine.Vector2 ((float) 100, (float) 100);
		DiffLabel.IsVisible = true;
		DiffLabel.HandleClick = true;
		DiffLabel.TooltipText = string.Empty;
		AddElement (DiffLabel);
		
		DescLabel = new GUIX.Label (this);
		DescLabel.ElementName = "DescLabel";
		// Fills the area under the title row, from y 30 down to 80, and is the widest label at 94.
		DescLabel.Rect = new UnityEngine.Rect ((float) 3, (float) 30, (float) 94, (float) 50);
		DescLabel.LayoutMode = ElementBase.ElementLayoutMode.DoNotLayOut;
		DescLabel.Text = "TEXT OF LEVEL DESCRIPTION";
		DescLabel.ClickEvent = _logicHandler.DescLabel_Click;
		DescLabel.MouseOverEvent = _logicHandler.DescLabel_MouseOver;
		DescLabel.MouseOutEvent = _logicHandler.DescLabel_MouseOut;
		DescLabel.Rotation = (float) 0;
		DescLabel.Color = new UnityEngine.Color ((float) 1, (float) 1, (float) 1, (float) 1);
		DescLabel.AutoSize = ElementBase.AutoSizeMode.None;
		DescLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.UpperLeft;
		DescLabel.AutoSizeMinScale = new UnityEngine.Vector2 ((float) 0, (float) 0);
		DescLabel.AutoSizeMaxScale = new UnityEngine.Vector2 ((float) 100, (float) 100);
		DescLabel.IsVisible = true;
		DescLabel.HandleClick = true;
		DescLabel.TooltipText = string.Empty;
		AddElement (DescLabel);
		
		PlayButton = new GUIX.Button (this);
		PlayButton.ElementName = "PlayButton";
		// PLAY sits at x 50 to 75 and BACK at x 25 to 50, so the two 25-wide buttons touch, with
		// BACK on the left, both on the row from y 80 to 100.
		PlayButton.Rect = new UnityEngine.Rect ((float) 50, (float) 80, (float) 25, (float) 20);
		PlayButton.LayoutMode = ElementBase.ElementLayoutMode.DoNotLayOut;
		PlayButton.Text = "PLAY";
		PlayButton.ClickEvent = _logicHandler.PlayButton_Click;
		PlayButton.MouseOverEvent = _logicHandler.PlayButton_MouseOver;
		PlayButton.MouseOutEvent = _logicHandler.PlayButton_MouseOut;
		PlayButton.Rotation = (float) 0;
		PlayButton.Color = new UnityEngine.Color ((float) 1, (float) 1, (float) 1, (float) 1);
		PlayButton.AutoSize = ElementBase.AutoSizeMode.None;
		PlayButton.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.UpperLeft;
		PlayButton.AutoSizeMinScale = new UnityEngine.Vector2 ((float) 0, (float) 0);
		PlayButton.AutoSizeMaxScale = new UnityEngine.Vector2 ((float) 100, (float) 100);
		PlayButton.HandleClick = false;
		PlayButton.IsVisible = true;
		PlayButton.TooltipText = string.Empty;
		AddElement (PlayButton);
		
		BackButton = new GUIX.Button (this);
		BackButton.ElementName = "BackButton";
		BackButton.Rect = new UnityEngine.Rect ((float) 25, (float) 80, (float) 25, (float) 20);
		BackButton.LayoutMode = ElementBase.ElementLayoutMode.DoNotLayOut;
		BackButton.Text = "BACK";
		BackButton.ClickEvent = _logicHandler.BackButton_Click;
		BackButton.MouseOverEvent = _logicHandler.BackButton_MouseOver;
		BackButton.MouseOutEvent = _logicHandler.BackButton_MouseOut;
		BackButton.Rotation = (float) 0;
		BackButton.Color = new UnityEngine.Color ((float) 1, (float) 1, (float) 1, (float) 1);
		BackButton.AutoSize = ElementBase.AutoSizeMode.None;
		BackButton.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.UpperLeft;
		BackButton.AutoSizeMinScale = new UnityEngine.Vector2 ((float) 0, (float) 0);
		BackButton.AutoSizeMaxScale = new UnityEngine.Vector2 ((float) 100, (float) 100);
		BackButton.HandleClick = false;
		BackButton.IsVisible = true;
		BackButton.TooltipText = string.Empty;
		AddElement (BackButton);
	}
 
	/// <summary>
	/// Left empty, so the canvas adds no per-frame behaviour of its own.
	/// </summary>
	public override void Main () 
	{
	}
}

/// <summary>
/// Holds the event handlers for LevelInfoFrame; each one is virtual and empty, so a subclass
/// overrides only the events it needs.
/// </summary>
[Serializable]
public class LevelInfoFrame_Logic
{
	/// <summary>
	/// Set once by Init; it lets handlers reach the canvas elements, such as TitleLabel, and stays
	/// null until Init runs.
	/// </summary>
	private LevelInfoFrame _canvas;
	
	/// <summary>
	/// LevelInfoFrame.Init calls this before wiring any element, so _canvas is set before any event
	/// can fire.
	/// </summary>
	public virtual void Init (LevelInfoFrame canvas) 
	{
		_canvas = canvas;
	}
	
 
	/// <summary>
	/// Receives the box's clicks; like every handler below it takes the sender and GUIX event data
	/// and does nothing unless overridden.
	/// </summary>
	public virtual void Box_581040_Click (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void Box_581040_MouseOver (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void Box_581040_MouseOut (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void TitleLabel_Click (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void TitleLabel_MouseOver (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void TitleLabel_MouseOut (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void DiffLabel_Click (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void DiffLabel_MouseOver (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void DiffLabel_MouseOut (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void DescLabel_Click (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void DescLabel_MouseOver (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void DescLabel_MouseOut (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void PlayButton_Click (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void PlayButton_MouseOver (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void PlayButton_MouseOut (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void BackButton_Click (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void BackButton_MouseOver (object sender, EventData eventData) 
	{
	}
	
 
	public virtual void BackButton_MouseOut (object sender, EventData eventData) 
	{
	}
	
 
	/// <summary>
	/// Empty and never called by the canvas code shown here.
	/// </summary>
	public virtual void Main () 
	{
	}
}
