/*
 * Builds a 350 by 50 status header: a TitleLabel 100 wide on the top row and, beneath it,
 * PlayerName and DiffLevel sharing the second row. Init creates the Status_Display_Logic handler
 * first. Then, for each label, it sets the name, position, text and look, subscribes its Click,
 * MouseOver and MouseOut events to the matching handler, and adds it to the canvas.
 */
using UnityEngine;
using System;
using EnnanzusInteractive.Utilities;
using EnnanzusInteractive.Utilities.GUIX;

[System.Serializable]
public class Status_Display : GUIX.Canvas
{
	public Status_Display_Logic _logicHandler;
	
	public GUIX.Label TitleLabel;
	public GUIX.Label PlayerName;
	public GUIX.Label DiffLevel;
	
	
	/// <summary>
	/// Calls Init after base() has run, so every label exists as soon as the object is constructed.
	/// </summary>
	public Status_Display():base()
	{
		Init();
	}
	
	public override void Init()
	{
		// Must come before the subscriptions below, which form delegates on _logicHandler and
		// would throw if it were still null.
		_logicHandler			= new Status_Display_Logic();
		_logicHandler.Init(this);
		CanvasLanguage			= "js";
		Rect			= new Rect(0.0f, 0.0f, 350.0f, 50.0f);
		CanvasName			= "Status_Display";
		TitleLabel			= new GUIX.Label(this);
		TitleLabel.ElementName			= "TitleLabel";
		TitleLabel.Rect			= new Rect(0.0f, 0.0f, 100.0f, 50.0f);
		TitleLabel.LayoutMode			= GUIX.Label.ElementLayoutMode.Absolute;
		TitleLabel.Text			= "Level Name";
		TitleLabel.ClickEvent += _logicHandler.TitleLabel_Click;
		TitleLabel.MouseOverEvent	+= _logicHandler.TitleLabel_MouseOver;
		TitleLabel.MouseOutEvent	+= _logicHandler.TitleLabel_MouseOut;
		TitleLabel.Rotation			= 0.0f;
		TitleLabel.Color			= new Color( 1.000f, 1.000f, 1.000f, 1.000f);
		TitleLabel.AutoSize			= GUIX.Label.AutoSizeMode.None;
		TitleLabel.AutoSizeAnchor			= GUIX.Label.AutoSizeAnchorType.C;
		TitleLabel.AutoSizeMinScale			= new Vector2( 0.0f, 0.0f);
		TitleLabel.AutoSizeMaxScale			= new Vector2( 100.0f, 100.0f);
		TitleLabel.IsVisible			= true;
		TitleLabel.HandleClick			= true;
		this.AddElement(TitleLabel);
		PlayerName			= new GUIX.Label(this);
		PlayerName.ElementName			= "PlayerName";
		// PlayerName and DiffLevel split the second row. PlayerName starts at x 0 and with width
		// 50 ends at 50, where DiffLevel's x begins. Both start at y 50, the title's height.
		PlayerName.Rect			= new Rect(0.0f, 50.0f, 50.0f, 50.0f);
		PlayerName.LayoutMode			= GUIX.Label.ElementLayoutMode.Absolute;
		PlayerName.Text			= "Player Name";
		PlayerName.ClickEvent += _logicHandler.PlayerName_Click;
		PlayerName.MouseOverEvent	+= _logicHandler.PlayerName_MouseOver;
		PlayerName.MouseOutEvent	+= _logicHandler.PlayerName_MouseOut;
		PlayerName.Rotation			= 0.0f;
		PlayerName.Color			= new Color( 1.000f, 1.000f, 1.000f, 1.000f);
		PlayerName.AutoSize			= GUIX.Label.AutoSizeMode.None;
		PlayerName.AutoSizeAnchor			= GUIX.Label.AutoSizeAnchorType.C;
		PlayerName.AutoSizeMinScale			= new Vector2( 0.0f, 0.0f);
		PlayerName.AutoSizeMaxScale			= new Vector2( 100.0f, 100.0f);
		PlayerName.IsVisible			= true;
		PlayerName.HandleClick			= true;
		this.AddElement(PlayerName);
		DiffLevel			= new GUIX.Label(this);
		DiffLevel.ElementName			= "DiffLevel";
		DiffLevel.Rect			= new Rect(50.0f, 50.0f, 50.0f, 50.0f);
		DiffLevel.LayoutMode			= GUIX.Label.ElementLayoutMode.Absolute;
		DiffLevel.Text			= "Difficulty";
		DiffLevel.ClickEvent += _logicHandler.DiffLevel_Click;
		DiffLevel.MouseOverEvent	+= _logicHandler.DiffLevel_MouseOver;
		DiffLevel.MouseOutEvent	+= _logicHandler.DiffLevel_MouseOut;
		DiffLevel.Rotation			= 0.0f;
		DiffLevel.Color			= new Color( 1.000f, 1.000f, 1.000f, 1.000f);
		DiffLevel.AutoSize			= GUIX.Label.AutoSizeMode.None;
		DiffLevel.AutoSizeAnchor			= GUIX.Label.AutoSizeAnchorType.C;
		DiffLevel.AutoSizeMinScale			= new Vector2( 0.0f, 0.0f);
		DiffLevel.AutoSizeMaxScale			= new Vector2( 100.0f, 100.0f);
		DiffLevel.IsVisible			= true;
		DiffLevel.HandleClick			= true;
		this.AddElement(DiffLevel);
	}
	
	/// <summary>
	/// Empty override of GUIX.Canvas.Main, so the labels keep the texts Init gave them unless
	/// something assigns Text later.
	/// </summary>
	public override void Main( )
	{
	}
}
