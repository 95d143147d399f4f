/*
 * Builds a 400 by 300 settings panel titled Steam Options, holding a background box, an empty
 * label and three toggles for leaderboard access, friend-only leaderboards and pausing on the
 * overlay. The constructor runs Init. Init first creates a SteamOptions_Logic and hands it this
 * canvas. It then creates each element, sets its layout and look, binds its click, mouse-over and
 * mouse-out delegates to that handler's methods, and registers it with AddElement. Toggle clicks
 * go to the handler's _Changed methods, and all three toggles start with Value false.
 */
using System;
using GUIX;
using UnityEngine;
[Serializable]
public class SteamOptions : GUIX.Canvas
{
	/// <summary>
	/// Every Init call creates a new handler. Each element delegate holds the handler that existed
	/// when it was bound, so assigning a different handler later does not redirect events that are
	/// already bound.
	/// </summary>
	public SteamOptions_Logic _logicHandler;
	public Box Box;
	public Label OverlayLabel;
	public ToggleButton PauseOn;
	public ToggleButton HighScoresGet;
	public ToggleButton FriendOnly;
	/// <summary>
	/// Builds the whole panel at construction by calling Init. Because Init is virtual, an override
	/// in a derived class runs before that class's own constructor body.
	/// </summary>
	public SteamOptions()
	{
		this.Init();
	}

	public override void Init()
	{
		// The handler must exist and know the canvas before the elements below are built. Binding
		// a delegate to a method of a null handler would throw.
		this._logicHandler = new SteamOptions_Logic();
		this._logicHandler.Init(this);
		base.CanvasLanguage = "js";
		// The canvas is 400 wide and 300 high. Every child rect below uses Relative layout, with
		// values on the same 0 to 100 range as Box's 0,0,100,100.
		base.Rect = new Rect((float)0, (float)0, (float)400, (float)300);
		base.CanvasName = "SteamOptions";
		this.Box = new Box(this);
		this.Box.ElementName = "Box";
		this.Box.Rect = new Rect((float)0, (float)0, (float)100, (float)100);
		this.Box.LayoutMode = ElementBase.ElementLayoutMode.Relative;
		this.Box.Text = "Steam Options";
		// Box is not a toggle, so its click goes to a plain _Click handler. All three of its
		// delegates point at SteamOptions_Logic.
		this.Box.ClickEvent = _logicHandler.Box_Click;
		this.Box.MouseOverEvent = _logicHandler.Box_MouseOver;
		this.Box.MouseOutEvent = _logicHandler.Box_MouseOut;
		this.Box.Rotation = (float)0;
		// Opaque white, the same colour every element on this canvas gets.
		this.Box.Color = new Color((float)1, (float)1, (float)1, (float)1);
		this.Box.AutoSize = ElementBase.AutoSizeMode.None;
		this.Box.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
		this.Box.AutoSizeMinScale = new Vector2((float)0, (float)0);
		this.Box.AutoSizeMaxScale = new Vector2((float)100, (float)100);
		this.Box.IsVisible = true;
		this.Box.HandleClick = false;
		this.Box.TooltipText = string.Empty;
		this.AddElement(this.Box);
		this.OverlayLabel = new Label(this);
		this.OverlayLabel.ElementName = "OverlayLabel";
		// Sits at Y 65, below the three toggles. It starts with empty text, so nothing shows until
		// something assigns Text.
		this.OverlayLabel.Rect = new Rect((float)7.5, (float)65, (float)85, (float)30);
		this.OverlayLabel.LayoutMode = ElementBase.ElementLayoutMode.Relative;
		this.OverlayLabel.Text = string.Empty;
		this.OverlayLabel.ClickEvent = _logicHandler.OverlayLabel_Click;
		this.OverlayLabel.MouseOverEvent = _logicHandler.OverlayLabel_MouseOver;
		this.OverlayLabel.MouseOutEvent = _logicHandler.OverlayLabel_MouseOut;
		this.OverlayLabel.Rotation = (float)0;
		this.OverlayLabel.Color = new Color((float)1, (float)1, (float)1, (float)1);
		this.OverlayLabel.AutoSize = ElementBase.AutoSizeMode.None;
		this.OverlayLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
		this.OverlayLabel.AutoSizeMinScale = new Vector2((float)0, (float)0);
		this.OverlayLabel.AutoSizeMaxScale = new Vector2((float)100, (float)100);
		this.OverlayLabel.IsVisible = true;
		this.OverlayLabel.HandleClick = false;
		this.OverlayLabel.TooltipText = string.Empty;
		this.AddElement(this.OverlayLabel);
		// PauseOn is declared first but placed lowest. Sorted by Y, HighScoresGet (12.5) comes
		// first, FriendOnly (25) second and PauseOn (37.5) third. Each toggle is 10 high, which
		// leaves a gap of 2.5 between them.
		this.PauseOn = new ToggleButton(this);
		this.PauseOn.ElementName = "PauseOn";
		this.PauseOn.Rect = new Rect((float)10, (float)37.5, (float)70, (float)10);
		this.PauseOn.LayoutMode = ElementBase.ElementLayoutMode.Relative;
		this.PauseOn.Text = "Pause Game on Steam Overlay";
		// The toggle's click arrives through ClickEvent but goes to the _Changed handler. Value
		// starts false, so the option begins switched off.
		this.PauseOn.ClickEvent = _logicHandler.PauseOn_Changed;
		this.PauseOn.MouseOverEvent = _logicHandler.PauseOn_MouseOver;
		this.PauseOn.MouseOutEvent = _logicHandler.PauseOn_MouseOut;
		this.PauseOn.Rotation = (float)0;
		this.PauseOn.Color = new Color((float)1, (float)1, (float)1, (float)1);
		this.PauseOn.AutoSize = ElementBase.AutoSizeMode.None;
		this.PauseOn.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
		this.PauseOn.AutoSizeMinScale = new Vector2((float)0, (float)0);
		this.PauseOn.AutoSizeMaxScale = new Vector2((float)100, (float)100);
		this.PauseOn.Value = false;
		this.PauseOn.HandleClick = false;
		this.PauseOn.IsVisible = true;
		this.PauseOn.TooltipText = string.Empty;
		this.AddElement(this.PauseOn);
		this.HighScoresGet = new ToggleButton(this);
		this.HighScoresGet.ElementName = "HighScoresGet";
		// HighScoresGet and FriendOnly are 75 wide against PauseOn's 70, and all three start at X
		// 10.
		this.HighScoresGet.Rect = new Rect((float)10, (float)12.5, (float)75, (float)10);
		this.HighScoresGet.LayoutMode = ElementBase.ElementLayoutMode.Relative;
		this.HighScoresGet.Text = "Access Steam Leaderboards";
		this.HighScoresGet.ClickEvent = _logicHandler.HighScoresGet_Changed;
		this.HighScoresGet.MouseOverEvent = _logicHandler.HighScoresGet_MouseOver;
		this.HighScoresGet.MouseOutEvent = _logicHandler.HighScoresGet_MouseOut;
		this.HighScoresGet.Rotation = (float)0;
		this.HighScoresGet.Color = new Color((float)1, (float)1, (float)1, (float)1);
		this.HighScoresGet.AutoSize = ElementBase.AutoSizeMode.None;
		this.HighScoresGet.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
		this.HighScoresGet.AutoSizeMinScale = new Vector2((float)0, (float)0);
		this.HighScoresGet.AutoSizeMaxScale = new Vector2((float)100, (float)100);
		this.HighScoresGet.Value = false;
		this.HighScoresGet.HandleClick = false;
		this.HighScoresGet.IsVisible = true;
		this.HighScoresGet.TooltipText = string.Empty;
		this.AddElement(this.HighScoresGet);
		this.FriendOnly = new ToggleButton(this);
		this.FriendOnly.ElementName = "FriendOnly";
		this.FriendOnly.Rect = new Rect((float)10, (float)25, (float)75, (float)10);
		this.FriendOnly.LayoutMode = ElementBase.ElementLayoutMode.Relative;
		this.FriendOnly.Text = "Use Friend-only Leaderboards";
		this.FriendOnly.ClickEvent = _logicHandler.FriendOnly_Changed;
		this.FriendOnly.MouseOverEvent = _logicHandler.FriendOnly_MouseOver;
		this.FriendOnly.MouseOutEvent = _logicHandler.FriendOnly_MouseOut;
		this.FriendOnly.Rotation = (float)0;
		this.FriendOnly.Color = new Color((float)1, (float)1, (float)1, (float)1);
		this.FriendOnly.AutoSize = ElementBase.AutoSizeMode.None;
		this.FriendOnly.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
		this.FriendOnly.AutoSizeMinScale = new Vector2((float)0, (float)0);
		this.FriendOnly.AutoSizeMaxScale = new Vector2((float)100, (float)100);
		this.FriendOnly.Value = false;
		this.FriendOnly.HandleClick = false;
		this.FriendOnly.IsVisible = true;
		this.FriendOnly.TooltipText = string.Empty;
		this.AddElement(this.FriendOnly);
	}

	public override void Main()
	{
	}
}
