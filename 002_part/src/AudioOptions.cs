/*
 * Builds an audio settings panel on a GUIX canvas: a titled box, two horizontal sliders with their
 * labels, three toggle buttons and a label that starts with no text. The constructor runs Init.
 * Init first creates an AudioOptions_Logic handler and binds it to this canvas. It then creates
 * each element with this canvas as its owner, sets its name, rectangle, text, colour and size
 * settings, and wires its click, mouse-over and mouse-out delegates to methods of that handler.
 * Finally it registers each element with AddElement, and Main adds nothing of its own.
 */
using UnityEngine;

[System.Serializable]
public class AudioOptions : GUIX.Canvas
{
	/// <summary>
	/// Every event delegate wired in Init is bound to the handler instance present at that moment,
	/// so replacing this field after Init does not rewire the elements.
	/// </summary>
	public AudioOptions_Logic _logicHandler;
	public GUIX.Box Box;
	public GUIX.HorizontalSlider EffectsVolume;
	public GUIX.Label FXVLabel;
	public GUIX.HorizontalSlider MusicVolume;
	public GUIX.Label MVLabel;
	public GUIX.ToggleButton FXOn;
	public GUIX.ToggleButton MusicOn;
	public GUIX.ToggleButton DynOn;
	public GUIX.Label DynLabel;
	
	
	/// <summary>
	/// Runs Init once at construction, so a new AudioOptions already holds all of its elements and
	/// wired handlers.
	/// </summary>
	public AudioOptions()
	{
		Init();
	}
	
	public override void Init()
	{
		// The handler must exist before any delegate below is built. Creating a delegate from a
		// method of a null instance throws, so moving these two lines later would make Init fail
		// at the first event assignment.
		_logicHandler = new AudioOptions_Logic();
		_logicHandler.Init(this);
		base.CanvasLanguage = "js";
		// The canvas itself is 400 by 300, while the element rectangles below use values from 0 to
		// 100. The Box covers 0,0,100,100 and every other element lies within those bounds.
		base.Rect = new Rect(0, 0, 400, 300);
		base.CanvasName = "AudioOptions";
		Box = new GUIX.Box(this);
		Box.ElementName = "Box";
		Box.Rect = new Rect(0, 0, 100, 100);
		Box.LayoutMode = GUIX.ElementBase.ElementLayoutMode.StretchParent;
		Box.Text = "Audio Options";
		Box.ClickEvent = _logicHandler.Box_Click;
		Box.MouseOverEvent = _logicHandler.Box_MouseOver;
		Box.MouseOutEvent = _logicHandler.Box_MouseOut;
		Box.Rotation = 0;
		Box.Color = new Color(1, 1, 1, 1);
		Box.AutoSize = GUIX.ElementBase.AutoSizeMode.AutoSizeNone;
		Box.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		Box.AutoSizeMinScale = new Vector2(0, 0);
		Box.AutoSizeMaxScale = new Vector2(100, 100);
		Box.IsVisible = true;
		// HandleClick is turned off here and on each label, but not on the sliders or toggle
		// buttons, which keep their element type's default. The click delegates are still assigned
		// either way.
		Box.HandleClick = false;
		this.AddElement(Box);
		EffectsVolume = new GUIX.HorizontalSlider(this);
		EffectsVolume.ElementName = "EffectsVolume";
		// The effects slider spans 30 to 95 across at height 40, level with FXVLabel, which runs
		// from 5 to 35 and so overlaps it from 30 to 35.
		EffectsVolume.Rect = new Rect(30, 40, 65, 5);
		EffectsVolume.LayoutMode = GUIX.ElementBase.ElementLayoutMode.StretchParent;
		EffectsVolume.Text = "EffectsVolume";
		// Slider and toggle change handlers are hooked through ClickEvent, the same property the
		// Box and labels use for clicks.
		EffectsVolume.ClickEvent = _logicHandler.EffectsVolume_Changed;
		EffectsVolume.MouseOverEvent = _logicHandler.EffectsVolume_MouseOver;
		EffectsVolume.MouseOutEvent = _logicHandler.EffectsVolume_MouseOut;
		EffectsVolume.Rotation = 0;
		EffectsVolume.Color = new Color(1, 1, 1, 1);
		EffectsVolume.AutoSize = GUIX.ElementBase.AutoSizeMode.AutoSizeNone;
		EffectsVolume.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		EffectsVolume.AutoSizeMinScale = new Vector2(0, 0);
		EffectsVolume.AutoSizeMaxScale = new Vector2(100, 100);
		EffectsVolume.Value = 0;
		EffectsVolume.Min = 0;
		EffectsVolume.Max = 0;
		EffectsVolume.IsVisible = true;
		this.AddElement(EffectsVolume);
		FXVLabel = new GUIX.Label(this);
		FXVLabel.ElementName = "FXVLabel";
		FXVLabel.Rect = new Rect(5, 40, 30, 10);
		FXVLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.StretchParent;
		FXVLabel.Text = "Effects Volume";
		FXVLabel.ClickEvent = _logicHandler.FXVLabel_Click;
		FXVLabel.MouseOverEvent = _logicHandler.FXVLabel_MouseOver;
		FXVLabel.MouseOutEvent = _logicHandler.FXVLabel_MouseOut;
		FXVLabel.Rotation = 0;
		FXVLabel.Color = new Color(1, 1, 1, 1);
		FXVLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.AutoSizeNone;
		FXVLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		FXVLabel.AutoSizeMinScale = new Vector2(0, 0);
		FXVLabel.AutoSizeMaxScale = new Vector2(100, 100);
		FXVLabel.IsVisible = true;
		FXVLabel.HandleClick = false;
		this.AddElement(FXVLabel);
		MusicVolume = new GUIX.HorizontalSlider(this);
		MusicVolume.ElementName = "MusicVolume";
		// The music slider sits at height 25, above the effects slider at 40. It pairs with
		// MVLabel at the same height, which ends at 25, leaving a gap of 5 before the slider
		// starts at 30.
		MusicVolume.Rect = new Rect(30, 25, 65, 5);
		MusicVolume.LayoutMode = GUIX.ElementBase.ElementLayoutMode.StretchParent;
		MusicVolume.Text = "Music Volume";
		MusicVolume.ClickEvent = _logicHandler.MusicVolume_Changed;
		MusicVolume.MouseOverEvent = _logicHandler.MusicVolume_MouseOver;
		MusicVolume.MouseOutEvent = _logicHandler.MusicVolume_MouseOut;
		MusicVolume.Rotation = 0;
		MusicVolume.Color = new Color(1, 1, 1, 1);
		MusicVolume.AutoSize = GUIX.ElementBase.AutoSizeMode.AutoSizeNone;
		MusicVolume.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		MusicVolume.AutoSizeMinScale = new Vector2(0, 0);
		MusicVolume.AutoSizeMaxScale = new Vector2(100, 100);
		MusicVolume.Value = 0;
		MusicVolume.Min = 0;
		MusicVolume.Max = 0;
		MusicVolume.IsVisible = true;
		this.AddElement(MusicVolume);
		MVLabel = new GUIX.Label(this);
		MVLabel.ElementName = "MVLabel";
		MVLabel.Rect = new Rect(5, 25, 20, 10);
		MVLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.StretchParent;
		MVLabel.Text = "Music Volume";
		MVLabel.ClickEvent = _logicHandler.MVLabel_Click;
		MVLabel.MouseOverEvent = _logicHandler.MVLabel_MouseOver;
		MVLabel.MouseOutEvent = _logicHandler.MVLabel_MouseOut;
		MVLabel.Rotation = 0;
		MVLabel.Color = new Color(1, 1, 1, 1);
		MVLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.AutoSizeNone;
		MVLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		MVLabel.AutoSizeMinScale = new Vector2(0, 0);
		MVLabel.AutoSizeMaxScale = new Vector2(100, 100);
		MVLabel.IsVisible = true;
		MVLabel.HandleClick = false;
		this.AddElement(MVLabel);
		FXOn = new GUIX.ToggleButton(this);
		FXOn.ElementName = "FXOn";
		FXOn.Rect = new Rect(65, 10, 25, 20);
		FXOn.LayoutMode = GUIX.ElementBase.ElementLayoutMode.StretchParent;
		FXOn.Text = "Play Effects";
		FXOn.ClickEvent = _logicHandler.FXOn_Changed;
		FXOn.MouseOverEvent = _logicHandler.FXOn_MouseOver;
		FXOn.MouseOutEvent = _logicHandler.FXOn_MouseOut;
		FXOn.Rotation = 0;
		FXOn.Color = new Color(1, 1, 1, 1);
		FXOn.AutoSize = GUIX.ElementBase.AutoSizeMode.AutoSizeNone;
		FXOn.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		FXOn.AutoSizeMinScale = new Vector2(0, 0);
		FXOn.AutoSizeMaxScale = new Vector2(100, 100);
		// The effects toggle starts on, while MusicOn and DynOn start off.
		FXOn.Value = true;
		FXOn.IsVisible = true;
		this.AddElement(FXOn);
		MusicOn = new GUIX.ToggleButton(this);
		MusicOn.ElementName = "MusicOn";
		MusicOn.Rect = new Rect(20, 10, 20, 20);
		MusicOn.LayoutMode = GUIX.ElementBase.ElementLayoutMode.StretchParent;
		MusicOn.Text = "Play Music";
		MusicOn.ClickEvent = _logicHandler.MusicOn_Changed;
		MusicOn.MouseOverEvent = _logicHandler.MusicOn_MouseOver;
		MusicOn.MouseOutEvent = _logicHandler.MusicOn_MouseOut;
		MusicOn.Rotation = 0;
		MusicOn.Color = new Color(1, 1, 1, 1);
		MusicOn.AutoSize = GUIX.ElementBase.AutoSizeMode.AutoSizeNone;
		MusicOn.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		MusicOn.AutoSizeMinScale = new Vector2(0, 0);
		MusicOn.AutoSizeMaxScale = new Vector2(100, 100);
		MusicOn.Value = false;
		MusicOn.IsVisible = true;
		this.AddElement(MusicOn);
		DynOn = new GUIX.ToggleButton(this);
		DynOn.ElementName = "DynOn";
		// DynOn runs from 57.5 to 67.5 down, overlapping DynLabel, which starts at 65 and reaches
		// 100, the bottom edge of the Box.
		DynOn.Rect = new Rect(35, 57.5f, 40, 10);
		DynOn.LayoutMode = GUIX.ElementBase.ElementLayoutMode.StretchParent;
		DynOn.Text = "Use Dynamic Music";
		DynOn.ClickEvent = _logicHandler.DynOn_Changed;
		DynOn.MouseOverEvent = _logicHandler.DynOn_MouseOver;
		DynOn.MouseOutEvent = _logicHandler.DynOn_MouseOut;
		DynOn.Rotation = 0;
		DynOn.Color = new Color(1, 1, 1, 1);
		DynOn.AutoSize = GUIX.ElementBase.AutoSizeMode.AutoSizeNone;
		DynOn.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		DynOn.AutoSizeMinScale = new Vector2(0, 0);
		DynOn.AutoSizeMaxScale = new Vector2(100, 100);
		DynOn.Value = false;
		DynOn.IsVisible = true;
		this.AddElement(DynOn);
		DynLabel = new GUIX.Label(this);
		DynLabel.ElementName = "DynLabel";
		DynLabel.Rect = new Rect(7.5f, 65, 85, 35);
		DynLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.StretchParent;
		// Init gives this label no text, so any text must be assigned to DynLabel.Text after
		// construction.
		DynLabel.Text = string.Empty;
		DynLabel.ClickEvent = _logicHandler.DynLabel_Click;
		DynLabel.MouseOverEvent = _logicHandler.DynLabel_MouseOver;
		DynLabel.MouseOutEvent = _logicHandler.DynLabel_MouseOut;
		DynLabel.Rotation = 0;
		DynLabel.Color = new Color(1, 1, 1, 1);
		DynLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.AutoSizeNone;
		DynLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		DynLabel.AutoSizeMinScale = new Vector2(0, 0);
		DynLabel.AutoSizeMaxScale = new Vector2(100, 100);
		DynLabel.IsVisible = true;
		DynLabel.HandleClick = false;
		this.AddElement(DynLabel);
	}
	
	/// <summary>
	/// Adds nothing to the base Canvas Main; all setup for this panel happens in Init.
	/// </summary>
	public override void Main()
	{
	
	}
}
