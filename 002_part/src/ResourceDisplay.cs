/*
 * Builds a 350 by 50 resource bar with two rows. The top row holds three labels for cache, free
 * apps and data, and the second row holds the WaveInfo label with NextWaveButton just to its left.
 * Every element is absolutely positioned, and its Click, MouseOver and MouseOut events go to a
 * ResourceDisplay_Logic instance that Init creates before wiring anything. Each element goes
 * through the same steps: create it with this canvas passed in, configure it, subscribe its
 * events, then AddElement.
 */
using UnityEngine;
using System;
using EnnanzusInteractive.Utilities;
using EnnanzusInteractive.Utilities.GUIX;

[System.Serializable]
public class ResourceDisplay : GUIX.Canvas
{
	public ResourceDisplay_Logic _logicHandler;
	
	public GUIX.Label CacheLevel;
	public GUIX.Label RAMLevel;
	public GUIX.Label DataLevel;
	public GUIX.Label WaveInfo;
	public GUIX.Button NextWaveButton;
	
	
	public ResourceDisplay():base()
	{
		Init();
	}
	
	public override void Init()
	{
		// Created first because every event subscription below forms a delegate on _logicHandler,
		// and with the field still null those lines would throw.
		_logicHandler			= new ResourceDisplay_Logic();
		_logicHandler.Init(this);
		CanvasLanguage			= "js";
		Rect			= new Rect(0.0f, 0.0f, 350.0f, 50.0f);
		CanvasName			= "ResourceDisplay";
		CacheLevel			= new GUIX.Label(this);
		CacheLevel.ElementName			= "CacheLevel";
		// The three top labels tile the row edge to edge. CacheLevel starts at x 1 and with width
		// 33 ends at 34, where RAMLevel starts. RAMLevel ends at 67, where DataLevel starts, and
		// DataLevel runs to 100.
		CacheLevel.Rect			= new Rect(1.0f, 0.0f, 33.0f, 50.0f);
		CacheLevel.LayoutMode			= GUIX.Label.ElementLayoutMode.Absolute;
		CacheLevel.Text			= "Cache:";
		CacheLevel.ClickEvent += _logicHandler.CacheLevel_Click;
		CacheLevel.MouseOverEvent	+= _logicHandler.CacheLevel_MouseOver;
		CacheLevel.MouseOutEvent	+= _logicHandler.CacheLevel_MouseOut;
		CacheLevel.Rotation			= 0.0f;
		CacheLevel.Color			= new Color( 1.000f, 1.000f, 1.000f, 1.000f);
		CacheLevel.AutoSize			= GUIX.Label.AutoSizeMode.None;
		CacheLevel.AutoSizeAnchor			= GUIX.Label.AutoSizeAnchorType.C;
		CacheLevel.AutoSizeMinScale			= new Vector2( 0.0f, 0.0f);
		CacheLevel.AutoSizeMaxScale			= new Vector2( 100.0f, 100.0f);
		CacheLevel.IsVisible			= true;
		CacheLevel.HandleClick			= true;
		this.AddElement(CacheLevel);
		RAMLevel			= new GUIX.Label(this);
		RAMLevel.ElementName			= "RAMLevel";
		RAMLevel.Rect			= new Rect(34.0f, 0.0f, 33.0f, 50.0f);
		RAMLevel.LayoutMode			= GUIX.Label.ElementLayoutMode.Absolute;
		RAMLevel.Text			= "Free Apps:";
		RAMLevel.ClickEvent += _logicHandler.RAMLevel_Click;
		RAMLevel.MouseOverEvent	+= _logicHandler.RAMLevel_MouseOver;
		RAMLevel.MouseOutEvent	+= _logicHandler.RAMLevel_MouseOut;
		RAMLevel.Rotation			= 0.0f;
		RAMLevel.Color			= new Color( 1.000f, 1.000f, 1.000f, 1.000f);
		RAMLevel.AutoSize			= GUIX.Label.AutoSizeMode.None;
		RAMLevel.AutoSizeAnchor			= GUIX.Label.AutoSizeAnchorType.C;
		RAMLevel.AutoSizeMinScale			= new Vector2( 0.0f, 0.0f);
		RAMLevel.AutoSizeMaxScale			= new Vector2( 100.0f, 100.0f);
		RAMLevel.IsVisible			= true;
		RAMLevel.HandleClick			= true;
		this.AddElement(RAMLevel);
		DataLevel			= new GUIX.Label(this);
		DataLevel.ElementName			= "DataLevel";
		DataLevel.Rect			= new Rect(67.0f, 0.0f, 33.0f, 50.0f);
		DataLevel.LayoutMode			= GUIX.Label.ElementLayoutMode.Absolute;
		DataLevel.Text			= "Data:";
		DataLevel.ClickEvent += _logicHandler.DataLevel_Click;
		DataLevel.MouseOverEvent	+= _logicHandler.DataLevel_MouseOver;
		DataLevel.MouseOutEvent	+= _logicHandler.DataLevel_MouseOut;
		DataLevel.Rotation			= 0.0f;
		DataLevel.Color			= new Color( 1.000f, 1.000f, 1.000f, 1.000f);
		DataLevel.AutoSize			= GUIX.Label.AutoSizeMode.None;
		DataLevel.AutoSizeAnchor			= GUIX.Label.AutoSizeAnchorType.C;
		DataLevel.AutoSizeMinScale			= new Vector2( 0.0f, 0.0f);
		DataLevel.AutoSizeMaxScale			= new Vector2( 100.0f, 100.0f);
		DataLevel.IsVisible			= true;
		DataLevel.HandleClick			= true;
		this.AddElement(DataLevel);
		WaveInfo			= new GUIX.Label(this);
		WaveInfo.ElementName			= "WaveInfo";
		// Opens the second row, because a y of 50 equals the top labels' height of 50. Its x of 50
		// leaves room on its left for NextWaveButton.
		WaveInfo.Rect			= new Rect(50.0f, 50.0f, 50.0f, 50.0f);
		WaveInfo.LayoutMode			= GUIX.Label.ElementLayoutMode.Absolute;
		WaveInfo.Text			= "Wave:";
		WaveInfo.ClickEvent += _logicHandler.WaveInfo_Click;
		WaveInfo.MouseOverEvent	+= _logicHandler.WaveInfo_MouseOver;
		WaveInfo.MouseOutEvent	+= _logicHandler.WaveInfo_MouseOut;
		WaveInfo.Rotation			= 0.0f;
		WaveInfo.Color			= new Color( 1.000f, 1.000f, 1.000f, 1.000f);
		WaveInfo.AutoSize			= GUIX.Label.AutoSizeMode.None;
		WaveInfo.AutoSizeAnchor			= GUIX.Label.AutoSizeAnchorType.C;
		WaveInfo.AutoSizeMinScale			= new Vector2( 0.0f, 0.0f);
		WaveInfo.AutoSizeMaxScale			= new Vector2( 100.0f, 100.0f);
		WaveInfo.IsVisible			= true;
		WaveInfo.HandleClick			= true;
		this.AddElement(WaveInfo);
		NextWaveButton			= new GUIX.Button(this);
		NextWaveButton.ElementName			= "NextWaveButton";
		// x 42.85714 plus width 7.142857 gives 50.0 to float precision, so the button's right edge
		// meets WaveInfo's left edge on the same row.
		NextWaveButton.Rect			= new Rect(42.85714f, 50.0f, 7.142857f, 50.0f);
		NextWaveButton.LayoutMode			= GUIX.Button.ElementLayoutMode.Absolute;
		// Unlike QuickRef's buttons, this button is given no caption text.
		NextWaveButton.Text			= string.Empty;
		NextWaveButton.ClickEvent += _logicHandler.NextWaveButton_Click;
		NextWaveButton.MouseOverEvent	+= _logicHandler.NextWaveButton_MouseOver;
		NextWaveButton.MouseOutEvent	+= _logicHandler.NextWaveButton_MouseOut;
		NextWaveButton.Rotation			= 0.0f;
		NextWaveButton.Color			= new Color( 1.000f, 1.000f, 1.000f, 1.000f);
		NextWaveButton.AutoSize			= GUIX.Button.AutoSizeMode.None;
		NextWaveButton.AutoSizeAnchor			= GUIX.Button.AutoSizeAnchorType.C;
		NextWaveButton.AutoSizeMinScale			= new Vector2( 0.0f, 0.0f);
		NextWaveButton.AutoSizeMaxScale			= new Vector2( 100.0f, 100.0f);
		// HandleClick is not assigned for this button, unlike every other element here, so it
		// keeps whatever value GUIX.Button starts with.
		NextWaveButton.IsVisible			= true;
		this.AddElement(NextWaveButton);
	}
	
	/// <summary>
	/// Empty override of GUIX.Canvas.Main, so the bar keeps the texts Init set unless something
	/// assigns the labels' Text later.
	/// </summary>
	public override void Main( )
	{
	}
}
