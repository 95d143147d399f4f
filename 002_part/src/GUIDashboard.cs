/*
 * Builds a fixed 800 by 150 dashboard canvas from eighteen GUIX elements: two boxes, nine labels
 * and seven buttons. All of their input goes to one GUIDashboard_Logic instance. The constructor
 * calls Init. Init creates that handler and passes it this canvas, sets the canvas name and rect,
 * and then builds each element. For each element it sets the layout, text and look, binds click,
 * mouse-over and mouse-out callbacks to the matching handler methods, and registers it with
 * AddElement. The element fields are public and the handler receives the canvas, so it can reach
 * each element through them. Main is empty.
 */
using System ;
using GUIX;
using UnityEngine;

[System.Serializable]
public class GUIDashboard : GUIX.Canvas
{




	/// <summary>
	/// Replaced with a fresh instance on every Init call, before any element is built, because
	/// every callback assignment in Init reads this field.
	/// </summary>
	public GUIDashboard_Logic _logicHandler;



	/// <summary>
	/// Backdrop whose rect in Init is (0, 0, 100, 100). Every other element rect stays inside that
	/// same 0 to 100 span on both axes.
	/// </summary>
	public GUIX.Box BackgroundBox;


	/// <summary>
	/// Icon area at the left edge. Like BackgroundBox it sets HandleClick to false, while every
	/// label sets it to true.
	/// </summary>
	public GUIX.Box IconBox;


	/// <summary>
	/// Header label, and the only element that Init gives non-empty text.
	/// </summary>
	public GUIX.Label StructureLabel;


	/// <summary>
	/// This label and the five after it form a grid of two columns and three rows inside Init. The
	/// columns sit at x 15 and 27.5, and the rows at y 30, 51.5 and 73.
	/// </summary>
	public GUIX.Label DamageLabel;


	public GUIX.Label RangeLabel;


	public GUIX.Label CooldownLabel;


	public GUIX.Label SellLabel;


	public GUIX.Label SpecialLabel;


	public GUIX.Label UpgradeLabel;


	/// <summary>
	/// Tall text area, 27.5 by 68, placed between the label grid and the buttons.
	/// </summary>
	public GUIX.Label TipLabel;


	/// <summary>
	/// Narrow button whose right edge at about 72.9 falls just short of Button1 at x 73.
	/// </summary>
	public GUIX.Button BackButton;


	/// <summary>
	/// Button1 to Button6 form a three by two grid; their rects in Init give the spacing.
	/// </summary>
	public GUIX.Button Button1;


	public GUIX.Button Button2;


	public GUIX.Button Button3;


	public GUIX.Button Button4;


	public GUIX.Button Button5;


	public GUIX.Button Button6;


	/// <summary>
	/// Small label at the top left, above IconBox. Init adds it last.
	/// </summary>
	public GUIX.Label ToolTipLabel;








/// <summary>
/// Runs the whole build during construction, so a new GUIDashboard has its handler and every
/// element in place without a separate Init call.
/// </summary>
public GUIDashboard() { Init(); }




/// <summary>
/// Each element block follows the same steps. It constructs the element with this canvas passed in,
/// then sets name, rect and layout mode, then text. Next it binds the three callbacks and sets
/// rotation, colour and auto-size settings. It finishes with visibility and, for boxes and labels,
/// click handling, and then calls AddElement. The field is assigned before AddElement, so after
/// each block the handler can reach that element through its field.
/// </summary>
public override void Init()
{

    // Must come before every element block. Each ClickEvent, MouseOverEvent and MouseOutEvent
    // assignment turns a handler method into a delegate bound to this instance. Building such a
    // delegate from a null instance throws NullReferenceException.
    _logicHandler = new GUIDashboard_Logic();
	
	// Runs before any element is created in this call, so the handler's Init sees the element
	// fields as they were before. They are null if no earlier Init has run.
	_logicHandler.Init(this);




    // Canvas-level settings. The rect fixes the canvas at origin (0, 0) with a size of 800 by 150,
    // much larger in raw numbers than the 0 to 100 values used by the element rects.
    this.CanvasLanguage = "js";
	this.Rect = new UnityEngine.Rect(0.0f, 0.0f, 800.0f, 150.0f);
    this.CanvasName = "GUIDashboard";
    


	     
	// BackgroundBox is added first. The elements go into the canvas in the order their blocks
	// appear, ending with ToolTipLabel.
	this.BackgroundBox = new GUIX.Box(this);
	this.BackgroundBox.ElementName = @"BackgroundBox";
	// Sets the outer bounds the other rects keep within. For example, Button3 ends at 90 + 8 = 98
	// across, and TipLabel ends at about 30.08 + 68 = 98.08 down.
	this.BackgroundBox.Rect = new UnityEngine.Rect(0.0f, 0.0f, 100.0f, 100.0f);
	this.BackgroundBox.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.BackgroundBox.Text = string.Empty;
	// Callbacks are bound even though HandleClick is false for this box. The labels set
	// HandleClick to true, and the button blocks never set it, so buttons keep whatever GUIX
	// assigns by default.
	this.BackgroundBox.ClickEvent = _logicHandler.BackgroundBox_Click;
	this.BackgroundBox.MouseOverEvent = _logicHandler.BackgroundBox_MouseOver;
	this.BackgroundBox.MouseOutEvent = _logicHandler.BackgroundBox_MouseOut;
	this.BackgroundBox.Rotation = 0.0f;
	this.BackgroundBox.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.BackgroundBox.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.BackgroundBox.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.BackgroundBox.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.BackgroundBox.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.BackgroundBox.IsVisible = true;
	this.BackgroundBox.HandleClick = false;
	this.AddElement(BackgroundBox);
	     
	this.IconBox = new GUIX.Box(this);
	this.IconBox.ElementName = @"IconBox";
	// Runs from x 2.25 to about 14.55, just before the label grid's first column at 15. Vertically
	// it spans 30 to 95.625, starting level with the grid's first row.
	this.IconBox.Rect = new UnityEngine.Rect(2.25f, 30.0f, 12.30469f, 65.625f);
	this.IconBox.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.IconBox.Text = string.Empty;
	this.IconBox.ClickEvent = _logicHandler.IconBox_Click;
	this.IconBox.MouseOverEvent = _logicHandler.IconBox_MouseOver;
	this.IconBox.MouseOutEvent = _logicHandler.IconBox_MouseOut;
	this.IconBox.Rotation = 0.0f;
	this.IconBox.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.IconBox.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.IconBox.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.IconBox.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.IconBox.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.IconBox.IsVisible = true;
	this.IconBox.HandleClick = false;
	this.AddElement(IconBox);
	     
	this.StructureLabel = new GUIX.Label(this);
	this.StructureLabel.ElementName = @"StructureLabel";
	this.StructureLabel.Rect = new UnityEngine.Rect(30.0f, 6.25f, 42.0f, 20.0f);
	this.StructureLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	// Fixed starting text; every other element starts with string.Empty.
	this.StructureLabel.Text = @"Ping Canon – Level 1";
	this.StructureLabel.ClickEvent = _logicHandler.StructureLabel_Click;
	this.StructureLabel.MouseOverEvent = _logicHandler.StructureLabel_MouseOver;
	this.StructureLabel.MouseOutEvent = _logicHandler.StructureLabel_MouseOut;
	this.StructureLabel.Rotation = 0.0f;
	this.StructureLabel.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.StructureLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.StructureLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.StructureLabel.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.StructureLabel.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.StructureLabel.IsVisible = true;
	this.StructureLabel.HandleClick = true;
	this.AddElement(StructureLabel);
	     
	this.DamageLabel = new GUIX.Label(this);
	this.DamageLabel.ElementName = @"DamageLabel";
	// First grid cell, at column x 15 and row y 30. Columns step 12.5 across, matching the width,
	// and rows step 21.5 down (30, 51.5, 73) with a height of 22.
	this.DamageLabel.Rect = new UnityEngine.Rect(15.0f, 30.0f, 12.5f, 22.0f);
	this.DamageLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.DamageLabel.Text = string.Empty;
	this.DamageLabel.ClickEvent = _logicHandler.DamageLabel_Click;
	this.DamageLabel.MouseOverEvent = _logicHandler.DamageLabel_MouseOver;
	this.DamageLabel.MouseOutEvent = _logicHandler.DamageLabel_MouseOut;
	this.DamageLabel.Rotation = 0.0f;
	this.DamageLabel.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.DamageLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.DamageLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.DamageLabel.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.DamageLabel.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.DamageLabel.IsVisible = true;
	this.DamageLabel.HandleClick = true;
	this.AddElement(DamageLabel);
	     
	this.RangeLabel = new GUIX.Label(this);
	this.RangeLabel.ElementName = @"RangeLabel";
	// Second column, first row: 15 + 12.5 = 27.5.
	this.RangeLabel.Rect = new UnityEngine.Rect(27.5f, 30.0f, 12.5f, 22.0f);
	this.RangeLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.RangeLabel.Text = string.Empty;
	this.RangeLabel.ClickEvent = _logicHandler.RangeLabel_Click;
	this.RangeLabel.MouseOverEvent = _logicHandler.RangeLabel_MouseOver;
	this.RangeLabel.MouseOutEvent = _logicHandler.RangeLabel_MouseOut;
	this.RangeLabel.Rotation = 0.0f;
	this.RangeLabel.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.RangeLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.RangeLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.RangeLabel.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.RangeLabel.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.RangeLabel.IsVisible = true;
	this.RangeLabel.HandleClick = true;
	this.AddElement(RangeLabel);
	     
	this.CooldownLabel = new GUIX.Label(this);
	this.CooldownLabel.ElementName = @"CooldownLabel";
	// First column, second row.
	this.CooldownLabel.Rect = new UnityEngine.Rect(15.0f, 51.5f, 12.5f, 22.0f);
	this.CooldownLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.CooldownLabel.Text = string.Empty;
	this.CooldownLabel.ClickEvent = _logicHandler.CooldownLabel_Click;
	this.CooldownLabel.MouseOverEvent = _logicHandler.CooldownLabel_MouseOver;
	this.CooldownLabel.MouseOutEvent = _logicHandler.CooldownLabel_MouseOut;
	this.CooldownLabel.Rotation = 0.0f;
	this.CooldownLabel.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.CooldownLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.CooldownLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.CooldownLabel.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.CooldownLabel.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.CooldownLabel.IsVisible = true;
	this.CooldownLabel.HandleClick = true;
	this.AddElement(CooldownLabel);
	     
	this.SellLabel = new GUIX.Label(this);
	this.SellLabel.ElementName = @"SellLabel";
	// First column, third row, spanning y 73 to 95.
	this.SellLabel.Rect = new UnityEngine.Rect(15.0f, 73.0f, 12.5f, 22.0f);
	this.SellLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.SellLabel.Text = string.Empty;
	this.SellLabel.ClickEvent = _logicHandler.SellLabel_Click;
	this.SellLabel.MouseOverEvent = _logicHandler.SellLabel_MouseOver;
	this.SellLabel.MouseOutEvent = _logicHandler.SellLabel_MouseOut;
	this.SellLabel.Rotation = 0.0f;
	this.SellLabel.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.SellLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.SellLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.SellLabel.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.SellLabel.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.SellLabel.IsVisible = true;
	this.SellLabel.HandleClick = true;
	this.AddElement(SellLabel);
	     
	this.SpecialLabel = new GUIX.Label(this);
	this.SpecialLabel.ElementName = @"SpecialLabel";
	// Second column, second row.
	this.SpecialLabel.Rect = new UnityEngine.Rect(27.5f, 51.5f, 12.5f, 22.0f);
	this.SpecialLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.SpecialLabel.Text = string.Empty;
	this.SpecialLabel.ClickEvent = _logicHandler.SpecialLabel_Click;
	this.SpecialLabel.MouseOverEvent = _logicHandler.SpecialLabel_MouseOver;
	this.SpecialLabel.MouseOutEvent = _logicHandler.SpecialLabel_MouseOut;
	this.SpecialLabel.Rotation = 0.0f;
	this.SpecialLabel.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.SpecialLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.SpecialLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.SpecialLabel.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.SpecialLabel.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.SpecialLabel.IsVisible = true;
	this.SpecialLabel.HandleClick = true;
	this.AddElement(SpecialLabel);
	     
	this.UpgradeLabel = new GUIX.Label(this);
	this.UpgradeLabel.ElementName = @"UpgradeLabel";
	// Second column, third row, the last grid cell.
	this.UpgradeLabel.Rect = new UnityEngine.Rect(27.5f, 73.0f, 12.5f, 22.0f);
	this.UpgradeLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.UpgradeLabel.Text = string.Empty;
	this.UpgradeLabel.ClickEvent = _logicHandler.UpgradeLabel_Click;
	this.UpgradeLabel.MouseOverEvent = _logicHandler.UpgradeLabel_MouseOver;
	this.UpgradeLabel.MouseOutEvent = _logicHandler.UpgradeLabel_MouseOut;
	this.UpgradeLabel.Rotation = 0.0f;
	this.UpgradeLabel.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.UpgradeLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.UpgradeLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.UpgradeLabel.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.UpgradeLabel.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.UpgradeLabel.IsVisible = true;
	this.UpgradeLabel.HandleClick = true;
	this.AddElement(UpgradeLabel);
	     
	this.TipLabel = new GUIX.Label(this);
	this.TipLabel.ElementName = @"TipLabel";
	// Starts at x 41, just past the grid's right edge at 27.5 + 12.5 = 40. It ends at 68.5, before
	// BackButton at 69.
	this.TipLabel.Rect = new UnityEngine.Rect(41.0f, 30.08333f, 27.5f, 68.0f);
	this.TipLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.TipLabel.Text = string.Empty;
	this.TipLabel.ClickEvent = _logicHandler.TipLabel_Click;
	this.TipLabel.MouseOverEvent = _logicHandler.TipLabel_MouseOver;
	this.TipLabel.MouseOutEvent = _logicHandler.TipLabel_MouseOut;
	this.TipLabel.Rotation = 0.0f;
	this.TipLabel.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.TipLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.TipLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.TipLabel.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.TipLabel.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.TipLabel.IsVisible = true;
	this.TipLabel.HandleClick = true;
	this.AddElement(TipLabel);
	     
	this.BackButton = new GUIX.Button(this);
	this.BackButton.ElementName = @"BackButton";
	// Spans x 69 to about 72.9 and y 37.5 to 87.5, which centres it on the two button rows that
	// together run from y 10 to about 97.67.
	this.BackButton.Rect = new UnityEngine.Rect(69.0f, 37.5f, 3.90625f, 50.0f);
	this.BackButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.BackButton.Text = string.Empty;
	this.BackButton.ClickEvent = _logicHandler.BackButton_Click;
	this.BackButton.MouseOverEvent = _logicHandler.BackButton_MouseOver;
	this.BackButton.MouseOutEvent = _logicHandler.BackButton_MouseOut;
	this.BackButton.Rotation = 0.0f;
	this.BackButton.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.BackButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.BackButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.BackButton.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.BackButton.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.BackButton.IsVisible = true;
	// Like every button block, this one sets no HandleClick value.
	this.AddElement(BackButton);
	     
	this.Button1 = new GUIX.Button(this);
	this.Button1.ElementName = @"Button1";
	// Button grid columns sit at x 73, 81.5 and 90 with width 8, leaving a 0.5 gap between
	// neighbours. Rows sit at y 10 and 55 with a height of about 42.67, so the top row ends near
	// 52.67 and the bottom row near 97.67.
	this.Button1.Rect = new UnityEngine.Rect(73.0f, 10.0f, 8.0f, 42.66667f);
	this.Button1.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.Button1.Text = string.Empty;
	this.Button1.ClickEvent = _logicHandler.Button1_Click;
	this.Button1.MouseOverEvent = _logicHandler.Button1_MouseOver;
	this.Button1.MouseOutEvent = _logicHandler.Button1_MouseOut;
	this.Button1.Rotation = 0.0f;
	this.Button1.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.Button1.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.Button1.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.Button1.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.Button1.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.Button1.IsVisible = true;
	this.AddElement(Button1);
	     
	this.Button2 = new GUIX.Button(this);
	this.Button2.ElementName = @"Button2";
	// Middle column, top row.
	this.Button2.Rect = new UnityEngine.Rect(81.5f, 10.0f, 8.0f, 42.66667f);
	this.Button2.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.Button2.Text = string.Empty;
	this.Button2.ClickEvent = _logicHandler.Button2_Click;
	this.Button2.MouseOverEvent = _logicHandler.Button2_MouseOver;
	this.Button2.MouseOutEvent = _logicHandler.Button2_MouseOut;
	this.Button2.Rotation = 0.0f;
	this.Button2.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.Button2.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.Button2.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.Button2.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.Button2.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.Button2.IsVisible = true;
	this.AddElement(Button2);
	     
	this.Button3 = new GUIX.Button(this);
	this.Button3.ElementName = @"Button3";
	// Right column, top row; its right edge at 98 is the furthest any element reaches across.
	this.Button3.Rect = new UnityEngine.Rect(90.0f, 10.0f, 8.0f, 42.66666f);
	this.Button3.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.Button3.Text = string.Empty;
	this.Button3.ClickEvent = _logicHandler.Button3_Click;
	this.Button3.MouseOverEvent = _logicHandler.Button3_MouseOver;
	this.Button3.MouseOutEvent = _logicHandler.Button3_MouseOut;
	this.Button3.Rotation = 0.0f;
	this.Button3.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.Button3.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.Button3.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.Button3.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.Button3.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.Button3.IsVisible = true;
	this.AddElement(Button3);
	     
	this.Button4 = new GUIX.Button(this);
	this.Button4.ElementName = @"Button4";
	// Left column, bottom row, directly under Button1.
	this.Button4.Rect = new UnityEngine.Rect(73.0f, 55.0f, 8.0f, 42.66667f);
	this.Button4.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.Button4.Text = string.Empty;
	this.Button4.ClickEvent = _logicHandler.Button4_Click;
	this.Button4.MouseOverEvent = _logicHandler.Button4_MouseOver;
	this.Button4.MouseOutEvent = _logicHandler.Button4_MouseOut;
	this.Button4.Rotation = 0.0f;
	this.Button4.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.Button4.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.Button4.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.Button4.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.Button4.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.Button4.IsVisible = true;
	this.AddElement(Button4);
	     
	this.Button5 = new GUIX.Button(this);
	this.Button5.ElementName = @"Button5";
	// Middle column, bottom row.
	this.Button5.Rect = new UnityEngine.Rect(81.5f, 55.0f, 8.0f, 42.66666f);
	this.Button5.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.Button5.Text = string.Empty;
	this.Button5.ClickEvent = _logicHandler.Button5_Click;
	this.Button5.MouseOverEvent = _logicHandler.Button5_MouseOver;
	this.Button5.MouseOutEvent = _logicHandler.Button5_MouseOut;
	this.Button5.Rotation = 0.0f;
	this.Button5.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.Button5.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.Button5.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.Button5.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.Button5.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.Button5.IsVisible = true;
	this.AddElement(Button5);
	     
	this.Button6 = new GUIX.Button(this);
	this.Button6.ElementName = @"Button6";
	// Right column, bottom row.
	this.Button6.Rect = new UnityEngine.Rect(90.0f, 55.0f, 8.0f, 42.66667f);
	this.Button6.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.Button6.Text = string.Empty;
	this.Button6.ClickEvent = _logicHandler.Button6_Click;
	this.Button6.MouseOverEvent = _logicHandler.Button6_MouseOver;
	this.Button6.MouseOutEvent = _logicHandler.Button6_MouseOut;
	this.Button6.Rotation = 0.0f;
	this.Button6.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.Button6.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.Button6.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.Button6.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.Button6.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.Button6.IsVisible = true;
	this.AddElement(Button6);
	     
	this.ToolTipLabel = new GUIX.Label(this);
	this.ToolTipLabel.ElementName = @"ToolTipLabel";
	// Spans x 3.5 to 28.5 and y 10 to 30. It ends where IconBox begins vertically and stops short
	// of StructureLabel at x 30.
	this.ToolTipLabel.Rect = new UnityEngine.Rect(3.5f, 10.0f, 25.0f, 20.0f);
	this.ToolTipLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Absolute;
	this.ToolTipLabel.Text = string.Empty;
	this.ToolTipLabel.ClickEvent = _logicHandler.ToolTipLabel_Click;
	this.ToolTipLabel.MouseOverEvent = _logicHandler.ToolTipLabel_MouseOver;
	this.ToolTipLabel.MouseOutEvent = _logicHandler.ToolTipLabel_MouseOut;
	this.ToolTipLabel.Rotation = 0.0f;
	this.ToolTipLabel.Color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, 1.0f);
	this.ToolTipLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	this.ToolTipLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.None;
	this.ToolTipLabel.AutoSizeMinScale = new UnityEngine.Vector2(0.0f, 0.0f);
	this.ToolTipLabel.AutoSizeMaxScale = new UnityEngine.Vector2(100.0f, 100.0f);
	this.ToolTipLabel.IsVisible = true;
	this.ToolTipLabel.HandleClick = true;
	// Last element added to the canvas.
	this.AddElement(ToolTipLabel);

}






/// <summary>
/// Empty override of the Canvas Main hook. Every reaction to input comes from the handler callbacks
/// bound in Init.
/// </summary>
public override void Main()
{
    
}

}
