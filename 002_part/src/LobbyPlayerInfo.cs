/*
 * Builds a 350 by 100 lobby canvas that shows a player label above a row of difficulty controls,
 * and sends every user event to a separate logic object. The constructor runs Init. Init first
 * creates and initialises a LobbyPlayerInfo_Logic. It then creates five elements, sets their
 * placement, text and colour, binds their click, mouse-over and mouse-out events to the handler's
 * matching methods, and registers each one with AddElement. The element fields and the handler are
 * public, and the handler keeps a reference to this canvas, so it can reach the elements later.
 */
using UnityEngine;
using System;
// Canvas Begin
[Serializable]
public class LobbyPlayerInfo : GUIX.Canvas
{
	/// <summary>
	/// Created anew on every Init call. Every element's event delegates point at this instance, so
	/// assigning a different handler after Init would not rebind them.
	/// </summary>
	public LobbyPlayerInfo_Logic _logicHandler;
	public GUIX.Box Box;
	public GUIX.Label PlayerLabel;
	public GUIX.Button EasyButton;
	public GUIX.Button HardButton;
	public GUIX.Label DiffLabel;
	/// <summary>
	/// Calls the overridden Init directly, so a new instance is fully built and wired as soon as it
	/// is constructed.
	/// </summary>
	public LobbyPlayerInfo()
	{
		Init();
	}
	public override void Init()
	{
		// The handler must exist before the delegates below are created. Building a delegate from
		// a virtual method of a null handler throws a NullReferenceException.
		_logicHandler = new LobbyPlayerInfo_Logic();
		_logicHandler.Init(this);
		CanvasLanguage = "js";
		Rect = new Rect(0, 0, 350, 100);
		CanvasName = "LobbyPlayerInfo";
		// Box is added first and has no text. Like PlayerLabel, it sets HandleClick to false,
		// while DiffLabel sets it to true and the two buttons leave it unset.
		Box = new GUIX.Box(this);
		Box.ElementName = "Box";
		Box.Rect = new Rect(0, 0, 100, 100);
		Box.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
		Box.Text = "";
		Box.ClickEvent = new GUIX.ElementBase.ClickEventDelegate(_logicHandler.Box_Click);
		Box.MouseOverEvent = new GUIX.ElementBase.MouseOverEventDelegate(_logicHandler.Box_MouseOver);
		Box.MouseOutEvent = new GUIX.ElementBase.MouseOutEventDelegate(_logicHandler.Box_MouseOut);
		Box.Rotation = 0;
		Box.Color = new Color(1, 1, 1, 1);
		Box.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		Box.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Default;
		Box.AutoSizeMinScale = new Vector2(0, 0);
		Box.AutoSizeMaxScale = new Vector2(100, 100);
		Box.IsVisible = true;
		Box.HandleClick = false;
		AddElement(Box);
		PlayerLabel = new GUIX.Label(this);
		PlayerLabel.ElementName = "PlayerLabel";
		// PlayerLabel spans x 2.85 to 96.85 and y 8 to 58, so it ends just above the difficulty
		// row at y 60.
		PlayerLabel.Rect = new Rect(2.85f, 8, 94, 50);
		PlayerLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
		PlayerLabel.Text = "Label";
		PlayerLabel.ClickEvent = new GUIX.ElementBase.ClickEventDelegate(_logicHandler.PlayerLabel_Click);
		PlayerLabel.MouseOverEvent = new GUIX.ElementBase.MouseOverEventDelegate(_logicHandler.PlayerLabel_MouseOver);
		PlayerLabel.MouseOutEvent = new GUIX.ElementBase.MouseOutEventDelegate(_logicHandler.PlayerLabel_MouseOut);
		PlayerLabel.Rotation = 0;
		PlayerLabel.Color = new Color(1, 1, 1, 1);
		PlayerLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		PlayerLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Default;
		PlayerLabel.AutoSizeMinScale = new Vector2(0, 0);
		PlayerLabel.AutoSizeMaxScale = new Vector2(100, 100);
		PlayerLabel.IsVisible = true;
		PlayerLabel.HandleClick = false;
		AddElement(PlayerLabel);
		EasyButton = new GUIX.Button(this);
		EasyButton.ElementName = "EasyButton";
		// The difficulty row shares y 60 and height 30. EasyButton spans x 20 to 30, DiffLabel
		// spans 32 to 68 and HardButton spans 70 to 80, which leaves a gap of 2 on each side of
		// the label.
		EasyButton.Rect = new Rect(20, 60, 10, 30);
		EasyButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
		EasyButton.Text = "<<";
		EasyButton.ClickEvent = new GUIX.ElementBase.ClickEventDelegate(_logicHandler.EasyButton_Click);
		EasyButton.MouseOverEvent = new GUIX.ElementBase.MouseOverEventDelegate(_logicHandler.EasyButton_MouseOver);
		EasyButton.MouseOutEvent = new GUIX.ElementBase.MouseOutEventDelegate(_logicHandler.EasyButton_MouseOut);
		EasyButton.Rotation = 0;
		EasyButton.Color = new Color(1, 1, 1, 1);
		EasyButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		EasyButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Default;
		EasyButton.AutoSizeMinScale = new Vector2(0, 0);
		EasyButton.AutoSizeMaxScale = new Vector2(100, 100);
		EasyButton.IsVisible = true;
		AddElement(EasyButton);
		HardButton = new GUIX.Button(this);
		HardButton.ElementName = "HardButton";
		HardButton.Rect = new Rect(70, 60, 10, 30);
		HardButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
		HardButton.Text = ">>";
		HardButton.ClickEvent = new GUIX.ElementBase.ClickEventDelegate(_logicHandler.HardButton_Click);
		HardButton.MouseOverEvent = new GUIX.ElementBase.MouseOverEventDelegate(_logicHandler.HardButton_MouseOver);
		HardButton.MouseOutEvent = new GUIX.ElementBase.MouseOutEventDelegate(_logicHandler.HardButton_MouseOut);
		HardButton.Rotation = 0;
		HardButton.Color = new Color(1, 1, 1, 1);
		HardButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		HardButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Default;
		HardButton.AutoSizeMinScale = new Vector2(0, 0);
		HardButton.AutoSizeMaxScale = new Vector2(100, 100);
		HardButton.IsVisible = true;
		AddElement(HardButton);
		DiffLabel = new GUIX.Label(this);
		DiffLabel.ElementName = "DiffLabel";
		DiffLabel.Rect = new Rect(32, 60, 36, 30);
		DiffLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
		DiffLabel.Text = "Label";
		DiffLabel.ClickEvent = new GUIX.ElementBase.ClickEventDelegate(_logicHandler.DiffLabel_Click);
		DiffLabel.MouseOverEvent = new GUIX.ElementBase.MouseOverEventDelegate(_logicHandler.DiffLabel_MouseOver);
		DiffLabel.MouseOutEvent = new GUIX.ElementBase.MouseOutEventDelegate(_logicHandler.DiffLabel_MouseOut);
		DiffLabel.Rotation = 0;
		DiffLabel.Color = new Color(1, 1, 1, 1);
		DiffLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		DiffLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Default;
		DiffLabel.AutoSizeMinScale = new Vector2(0, 0);
		DiffLabel.AutoSizeMaxScale = new Vector2(100, 100);
		DiffLabel.IsVisible = true;
		DiffLabel.HandleClick = true;
		AddElement(DiffLabel);
	}
	// Canvas End
	public override void Main()
	{
	}
}
