/*
 * Builds a 300 by 200 quick-reference panel holding two absolutely positioned buttons, VirusButton
 * and ProgButton, stacked in one column, and routes their click and hover events to a
 * QuickRef_Logic instance. The constructor runs Init, which makes the logic handler first and then
 * creates, configures, wires and adds each button in turn.
 */
using UnityEngine;
using System;
using EnnanzusInteractive.Utilities;
using EnnanzusInteractive.Utilities.GUIX;

[System.Serializable]
public class QuickRef : GUIX.Canvas
{
	public QuickRef_Logic _logicHandler;
	
	public GUIX.Button VirusButton;
	public GUIX.Button ProgButton;
	
	
	public QuickRef():base()
	{
		Init();
	}
	
	public override void Init()
	{
		// The handler must exist before the subscriptions below, because turning a method of a
		// null instance into a delegate throws NullReferenceException. Moving this line later
		// would break Init.
		_logicHandler			= new QuickRef_Logic();
		_logicHandler.Init(this);
		CanvasLanguage			= "js";
		Rect			= new Rect(0.0f, 0.0f, 300.0f, 200.0f);
		CanvasName			= "QuickRef";
		VirusButton			= new GUIX.Button(this);
		VirusButton.ElementName			= "VirusButton";
		VirusButton.Rect			= new Rect(0.0f, 0.0f, 100.0f, 50.0f);
		VirusButton.LayoutMode			= GUIX.Button.ElementLayoutMode.Absolute;
		VirusButton.Text			= "Virus Reference";
		VirusButton.ClickEvent += _logicHandler.VirusButton_Click;
		VirusButton.MouseOverEvent	+= _logicHandler.VirusButton_MouseOver;
		VirusButton.MouseOutEvent	+= _logicHandler.VirusButton_MouseOut;
		VirusButton.Rotation			= 0.0f;
		VirusButton.Color			= new Color( 1.000f, 1.000f, 1.000f, 1.000f);
		VirusButton.AutoSize			= GUIX.Button.AutoSizeMode.None;
		VirusButton.AutoSizeAnchor			= GUIX.Button.AutoSizeAnchorType.C;
		VirusButton.AutoSizeMinScale			= new Vector2( 0.0f, 0.0f);
		VirusButton.AutoSizeMaxScale			= new Vector2( 100.0f, 100.0f);
		VirusButton.HandleClick			= false;
		VirusButton.IsVisible			= true;
		VirusButton.TooltipText			= "";
		this.AddElement(VirusButton);
		ProgButton			= new GUIX.Button(this);
		ProgButton.ElementName			= "ProgButton";
		// A y of 50 equals VirusButton's height of 50, so this button sits directly beneath it
		// with no gap or overlap.
		ProgButton.Rect			= new Rect(0.0f, 50.0f, 100.0f, 50.0f);
		ProgButton.LayoutMode			= GUIX.Button.ElementLayoutMode.Absolute;
		ProgButton.Text			= "Program Reference";
		ProgButton.ClickEvent += _logicHandler.ProgButton_Click;
		ProgButton.MouseOverEvent	+= _logicHandler.ProgButton_MouseOver;
		ProgButton.MouseOutEvent	+= _logicHandler.ProgButton_MouseOut;
		ProgButton.Rotation			= 0.0f;
		ProgButton.Color			= new Color( 1.000f, 1.000f, 1.000f, 1.000f);
		ProgButton.AutoSize			= GUIX.Button.AutoSizeMode.None;
		ProgButton.AutoSizeAnchor			= GUIX.Button.AutoSizeAnchorType.C;
		ProgButton.AutoSizeMinScale			= new Vector2( 0.0f, 0.0f);
		ProgButton.AutoSizeMaxScale			= new Vector2( 100.0f, 100.0f);
		ProgButton.HandleClick			= false;
		ProgButton.IsVisible			= true;
		ProgButton.TooltipText			= "";
		this.AddElement(ProgButton);
	}
	
	/// <summary>
	/// Overrides GUIX.Canvas.Main with an empty body, so the panel does nothing beyond what Init
	/// set up.
	/// </summary>
	public override void Main( )
	{
	}
}
