/*
 * Builds a fixed statistics panel as a GUIX canvas: one background box, six columns each made of a
 * tall data label and a short title label, and one button. Constructing the object runs Init. Init
 * first creates a ProgramBreakdown_Logic and hands it this canvas. It then creates each element,
 * sets its properties, binds its click, mouse-over and mouse-out events to matching handler
 * methods, and registers it with AddElement. The handler object is the one piece of state every
 * element's events depend on, so it has to exist before any event is bound.
 */
using System;
using UnityEngine;

/// <summary>
/// Marked Serializable so Unity can serialize the public fields, which hold the handler and every
/// element built in Init.
/// </summary>
[Serializable]
public class ProgramBreakdown : GUIX.Canvas
{
	/// <summary>
	/// Receives the click and hover events of every element below. It is set at the start of Init,
	/// and each call to Init replaces it with a fresh instance.
	/// </summary>
	public ProgramBreakdown_Logic _logicHandler;
	public GUIX.Box Background;
	/// <summary>
	/// Body label of the first column. Each data column pairs an 80-high label like this one with a
	/// 20-high title label at the same x, y and width.
	/// </summary>
	public GUIX.Label ProgramNames;
	public GUIX.Label NameTitle;
	public GUIX.Label Shots;
	public GUIX.Label ShotsTitle;
	
	public GUIX.Label DamageDealt;
	public GUIX.Label DamageTitle;
	public GUIX.Label Kills;
	public GUIX.Label KillTitle;
	
	public GUIX.Label Cache;
	public GUIX.Label CacheTitle;
	public GUIX.Label Points;
	public GUIX.Label PointsTitle;
	
	/// <summary>
	/// The only button on the canvas; every other element is a label or the background box.
	/// </summary>
	public GUIX.Button ModeToggle;

	/// <summary>
	/// Calls Init directly, so a new instance is fully built on construction with no separate setup
	/// call.
	/// </summary>
	public ProgramBreakdown()
	{
		Init();

	}

	public override void Init()
	{
		
		// Has to come first. Each event assignment below creates a delegate from a _logicHandler
		// method, and creating a delegate from an instance method on a null reference throws
		// NullReferenceException.
		_logicHandler = new ProgramBreakdown_Logic();
		// At this point every element field is still null, so the handler receives the canvas
		// before any of its labels or the button exist.
		_logicHandler.Init(this);
		
		
		CanvasLanguage = "js";
		
		// Overall canvas size of 705 by 275. Element rects below use much smaller numbers with
		// LayoutMode Calc, with Background at 100 by 100.
		Rect = new Rect(0f, 0f, 705f, 275f);
		
		CanvasName = "ProgramBreakdown";
		Background = new GUIX.Box(this);
		Background.ElementName = "Background";
		// Origin 0,0 and size 100 by 100. Every other element's rect stays inside this range: the
		// furthest x reach is ModeToggle at 69 + 30 = 99, and the furthest y reach is 85 + 12.5 =
		// 97.5.
		Background.Rect = new Rect (0, 0, 100f, 100f);
		Background.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		Background.Text = "Program Breakdown";
		Background.ClickEvent = _logicHandler.Background_Click;
		Background.MouseOverEvent = _logicHandler.Background_MouseOver;
		Background.MouseOutEvent = _logicHandler.Background_MouseOut;
		Background.Rotation = 0;
		Background.Color = new Color(1, 1, 1, 1);
		// The same autosize settings are repeated on every element: XY mode, centre anchor, and
		// scale bounded by 0,0 and 100,100.
		Background.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		Background.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		Background.AutoSizeMinScale = new Vector2(0,0);
		Background.AutoSizeMaxScale = new Vector2(100,100);

		Background.IsVisible = true;
		Background.HandleClick = false;
		Background.TooltipText = "";

		// Background is registered first, ahead of the columns. Every element is passed to
		// AddElement only after all its properties and events are set.
		AddElement(Background);
		

		ProgramNames = new GUIX.Label(this);
		ProgramNames.ElementName = "ProgramNames";
		// Columns step by 15 from x 3, giving 3, 18, 33, 48, 63 and 78. Each is 15 wide, so each
		// starts where the previous one ends (3 + 15 = 18), and the last ends at 93. Each spans y
		// 12 to 92.
		ProgramNames.Rect = new Rect (3f, 12f, 15f, 80f);
		ProgramNames.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		ProgramNames.Text = "Program Names";
		ProgramNames.ClickEvent = _logicHandler.ProgramNames_Click;
		ProgramNames.MouseOverEvent = _logicHandler.ProgramNames_MouseOver;
		ProgramNames.MouseOutEvent = _logicHandler.ProgramNames_MouseOut;
		ProgramNames.Rotation = 0;
		ProgramNames.Color = new Color(1, 1, 1, 1);
		ProgramNames.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		ProgramNames.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		ProgramNames.AutoSizeMinScale = new Vector2(0,0);
		ProgramNames.AutoSizeMaxScale = new Vector2(100,100);

		ProgramNames.IsVisible = true;
		ProgramNames.HandleClick = false;
		ProgramNames.TooltipText = "";

		AddElement(ProgramNames);
		

		NameTitle = new GUIX.Label(this);
		NameTitle.ElementName = "NameTitle";
		// Shares x 3, y 12 and width 15 with ProgramNames but is only 20 high. It therefore sits
		// over the top of that column, from y 12 to 32.
		NameTitle.Rect = new Rect (3f, 12f, 15f, 20f);
		NameTitle.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		NameTitle.Text = "Program";
		NameTitle.ClickEvent = _logicHandler.NameTitle_Click;
		NameTitle.MouseOverEvent = _logicHandler.NameTitle_MouseOver;
		NameTitle.MouseOutEvent = _logicHandler.NameTitle_MouseOut;
		NameTitle.Rotation = 0;
		NameTitle.Color = new Color(1, 1, 1, 1);
		NameTitle.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		NameTitle.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		NameTitle.AutoSizeMinScale = new Vector2(0,0);
		NameTitle.AutoSizeMaxScale = new Vector2(100,100);

		NameTitle.IsVisible = true;
		NameTitle.HandleClick = false;
		NameTitle.TooltipText = "";

		AddElement(NameTitle);
		

		// Second column, x 18 to 33. It keeps the same pattern of an 80-high body plus a 20-high
		// title at identical x and y.
		Shots = new GUIX.Label(this);
		Shots.ElementName = "Shots";
		Shots.Rect = new Rect (18f, 12f, 15f, 80f);
		Shots.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		Shots.Text = "Shots";
		Shots.ClickEvent = _logicHandler.Shots_Click;
		Shots.MouseOverEvent = _logicHandler.Shots_MouseOver;
		Shots.MouseOutEvent = _logicHandler.Shots_MouseOut;
		Shots.Rotation = 0;
		Shots.Color = new Color(1, 1, 1, 1);
		Shots.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		Shots.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		Shots.AutoSizeMinScale = new Vector2(0,0);
		Shots.AutoSizeMaxScale = new Vector2(100,100);

		Shots.IsVisible = true;
		Shots.HandleClick = false;
		Shots.TooltipText = "";

		AddElement(Shots);
		

		ShotsTitle = new GUIX.Label(this);
		ShotsTitle.ElementName = "ShotsTitle";
		ShotsTitle.Rect = new Rect (18f, 12f, 15f, 20f);
		ShotsTitle.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		ShotsTitle.Text = "Shots Fired";
		ShotsTitle.ClickEvent = _logicHandler.ShotsTitle_Click;
		ShotsTitle.MouseOverEvent = _logicHandler.ShotsTitle_MouseOver;
		ShotsTitle.MouseOutEvent = _logicHandler.ShotsTitle_MouseOut;
		ShotsTitle.Rotation = 0;
		ShotsTitle.Color = new Color(1, 1, 1, 1);
		ShotsTitle.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		ShotsTitle.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		ShotsTitle.AutoSizeMinScale = new Vector2(0,0);
		ShotsTitle.AutoSizeMaxScale = new Vector2(100,100);

		ShotsTitle.IsVisible = true;
		ShotsTitle.HandleClick = false;
		ShotsTitle.TooltipText = "";

		AddElement(ShotsTitle);
		

		// Third column, x 33 to 48.
		DamageDealt = new GUIX.Label(this);
		DamageDealt.ElementName = "DamageDealt";
		DamageDealt.Rect = new Rect (33f, 12f, 15f, 80f);
		DamageDealt.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		DamageDealt.Text = "Damage";
		DamageDealt.ClickEvent = _logicHandler.DamageDealt_Click;
		DamageDealt.MouseOverEvent = _logicHandler.DamageDealt_MouseOver;
		DamageDealt.MouseOutEvent = _logicHandler.DamageDealt_MouseOut;
		DamageDealt.Rotation = 0;
		DamageDealt.Color = new Color(1, 1, 1, 1);
		DamageDealt.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		DamageDealt.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		DamageDealt.AutoSizeMinScale = new Vector2(0,0);
		DamageDealt.AutoSizeMaxScale = new Vector2(100,100);

		DamageDealt.IsVisible = true;
		DamageDealt.HandleClick = false;
		DamageDealt.TooltipText = "";

		AddElement(DamageDealt);
		

		DamageTitle = new GUIX.Label(this);
		DamageTitle.ElementName = "DamageTitle";
		DamageTitle.Rect = new Rect (33f, 12f, 15f, 20f);
		DamageTitle.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		DamageTitle.Text = "Damage Dealt";
		DamageTitle.ClickEvent = _logicHandler.DamageTitle_Click;
		DamageTitle.MouseOverEvent = _logicHandler.DamageTitle_MouseOver;
		DamageTitle.MouseOutEvent = _logicHandler.DamageTitle_MouseOut;
		DamageTitle.Rotation = 0;
		DamageTitle.Color = new Color(1, 1, 1, 1);
		DamageTitle.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		DamageTitle.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		DamageTitle.AutoSizeMinScale = new Vector2(0,0);
		DamageTitle.AutoSizeMaxScale = new Vector2(100,100);

		DamageTitle.IsVisible = true;
		DamageTitle.HandleClick = false;
		DamageTitle.TooltipText = "";

		AddElement(DamageTitle);
		

		// Fourth column, x 48 to 63.
		Kills = new GUIX.Label(this);
		Kills.ElementName = "Kills";
		Kills.Rect = new Rect (48f, 12f, 15f, 80f);
		Kills.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		Kills.Text = "Kills";
		Kills.ClickEvent = _logicHandler.Kills_Click;
		Kills.MouseOverEvent = _logicHandler.Kills_MouseOver;
		Kills.MouseOutEvent = _logicHandler.Kills_MouseOut;
		Kills.Rotation = 0;
		Kills.Color = new Color(1, 1, 1, 1);
		Kills.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		Kills.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		Kills.AutoSizeMinScale = new Vector2(0,0);
		Kills.AutoSizeMaxScale = new Vector2(100,100);

		Kills.IsVisible = true;
		Kills.HandleClick = false;
		Kills.TooltipText = "";

		AddElement(Kills);
		

		KillTitle = new GUIX.Label(this);
		KillTitle.ElementName = "KillTitle";
		KillTitle.Rect = new Rect (48f, 12f, 15f, 20f);
		KillTitle.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		KillTitle.Text = "Kills";
		KillTitle.ClickEvent = _logicHandler.KillTitle_Click;
		KillTitle.MouseOverEvent = _logicHandler.KillTitle_MouseOver;
		KillTitle.MouseOutEvent = _logicHandler.KillTitle_MouseOut;
		KillTitle.Rotation = 0;
		KillTitle.Color = new Color(1, 1, 1, 1);
		KillTitle.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		KillTitle.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		KillTitle.AutoSizeMinScale = new Vector2(0,0);
		KillTitle.AutoSizeMaxScale = new Vector2(100,100);

		KillTitle.IsVisible = true;
		KillTitle.HandleClick = false;
		KillTitle.TooltipText = "";

		AddElement(KillTitle);
		

		// Fifth column, x 63 to 78. This column and the Points column are the ones the ModeToggle
		// button overlaps horizontally.
		Cache = new GUIX.Label(this);
		Cache.ElementName = "Cache";
		Cache.Rect = new Rect (63f, 12f, 15f, 80f);
		Cache.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		Cache.Text = "Cache";
		Cache.ClickEvent = _logicHandler.Cache_Click;
		Cache.MouseOverEvent = _logicHandler.Cache_MouseOver;
		Cache.MouseOutEvent = _logicHandler.Cache_MouseOut;
		Cache.Rotation = 0;
		Cache.Color = new Color(1, 1, 1, 1);
		Cache.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		Cache.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		Cache.AutoSizeMinScale = new Vector2(0,0);
		Cache.AutoSizeMaxScale = new Vector2(100,100);

		Cache.IsVisible = true;
		Cache.HandleClick = false;
		Cache.TooltipText = "";

		AddElement(Cache);
		

		CacheTitle = new GUIX.Label(this);
		CacheTitle.ElementName = "CacheTitle";
		CacheTitle.Rect = new Rect (63f, 12f, 15f, 20f);
		CacheTitle.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		CacheTitle.Text = "CacheEarned";
		CacheTitle.ClickEvent = _logicHandler.CacheTitle_Click;
		CacheTitle.MouseOverEvent = _logicHandler.CacheTitle_MouseOver;
		CacheTitle.MouseOutEvent = _logicHandler.CacheTitle_MouseOut;
		CacheTitle.Rotation = 0;
		CacheTitle.Color = new Color(1, 1, 1, 1);
		CacheTitle.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		CacheTitle.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		CacheTitle.AutoSizeMinScale = new Vector2(0,0);
		CacheTitle.AutoSizeMaxScale = new Vector2(100,100);

		CacheTitle.IsVisible = true;
		CacheTitle.HandleClick = false;
		CacheTitle.TooltipText = "";

		AddElement(CacheTitle);
		

		// Sixth and last column, x 78 to 93. Its starting Text is set here like every other
		// label's.
		Points = new GUIX.Label(this);
		Points.ElementName = "Points";
		Points.Rect = new Rect (78f, 12f, 15f, 80f);
		Points.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		Points.Text = "Cache";
		Points.ClickEvent = _logicHandler.Points_Click;
		Points.MouseOverEvent = _logicHandler.Points_MouseOver;
		Points.MouseOutEvent = _logicHandler.Points_MouseOut;
		Points.Rotation = 0;
		Points.Color = new Color(1, 1, 1, 1);
		Points.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		Points.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		Points.AutoSizeMinScale = new Vector2(0,0);
		Points.AutoSizeMaxScale = new Vector2(100,100);

		Points.IsVisible = true;
		Points.HandleClick = false;
		Points.TooltipText = "";

		AddElement(Points);
		

		PointsTitle = new GUIX.Label(this);
		PointsTitle.ElementName = "PointsTitle";
		PointsTitle.Rect = new Rect (78f, 12f, 15f, 20f);
		PointsTitle.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		PointsTitle.Text = "PointsEarned";
		PointsTitle.ClickEvent = _logicHandler.PointsTitle_Click;
		PointsTitle.MouseOverEvent = _logicHandler.PointsTitle_MouseOver;
		PointsTitle.MouseOutEvent = _logicHandler.PointsTitle_MouseOut;
		PointsTitle.Rotation = 0;
		PointsTitle.Color = new Color(1, 1, 1, 1);
		PointsTitle.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		PointsTitle.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		PointsTitle.AutoSizeMinScale = new Vector2(0,0);
		PointsTitle.AutoSizeMaxScale = new Vector2(100,100);

		PointsTitle.IsVisible = true;
		PointsTitle.HandleClick = false;
		PointsTitle.TooltipText = "";

		AddElement(PointsTitle);
		

		ModeToggle = new GUIX.Button(this);
		ModeToggle.ElementName = "ModeToggle";
		// Spans x 69 to 99 and y 85 to 97.5. From y 85 to 92 it lies over the lower end of the
		// Cache and Points columns, which reach down to y 92.
		ModeToggle.Rect = new Rect (69f, 85f, 30f, 12.5f);
		ModeToggle.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Calc;
		ModeToggle.Text = "Change Mode";
		// Like every element, its three events bind to handler methods prefixed with the element's
		// name. Adding an element in this style therefore means adding three matching methods to
		// ProgramBreakdown_Logic, or the code will not compile.
		ModeToggle.ClickEvent = _logicHandler.ModeToggle_Click;
		ModeToggle.MouseOverEvent = _logicHandler.ModeToggle_MouseOver;
		ModeToggle.MouseOutEvent = _logicHandler.ModeToggle_MouseOut;
		ModeToggle.Rotation = 0;
		ModeToggle.Color = new Color(1, 1, 1, 1);
		ModeToggle.AutoSize = GUIX.ElementBase.AutoSizeMode.XY;
		ModeToggle.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Center;
		ModeToggle.AutoSizeMinScale = new Vector2(0,0);
		ModeToggle.AutoSizeMaxScale = new Vector2(100,100);

		ModeToggle.IsVisible = true;
		ModeToggle.HandleClick = false;
		ModeToggle.TooltipText = "";

		// The last element registered, after all twelve labels and the background.
		AddElement(ModeToggle);
		
	}

	/// <summary>
	/// Overrides the base Main with an empty body, so this class adds no work there. Its behaviour
	/// is limited to the elements and event bindings set up in Init.
	/// </summary>
	public override void Main() 
	{

	}
}
