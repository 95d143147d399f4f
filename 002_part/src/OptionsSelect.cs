/*
 * Builds a 200 by 300 options canvas with a box titled Options, a select box and a Back button,
 * each wired to an OptionsSelect_Logic instance. The constructor runs Init. Init creates and
 * initialises the handler before any delegate is made, then adds the elements with AddElement in
 * the order Box, SelectBox, Button.
 */
using UnityEngine;
using System;
// Canvas Begin
[Serializable]
public class OptionsSelect : GUIX.Canvas
{
	/// <summary>
	/// Init binds this handler to all nine element event delegates, three for each of the three
	/// elements.
	/// </summary>
	public OptionsSelect_Logic _logicHandler;
	public GUIX.Box Box;
	public GUIX.SelectBox SelectBox;
	public GUIX.Button Button;
	public OptionsSelect()
	{
		Init();
	}
	public override void Init()
	{
		_logicHandler = new OptionsSelect_Logic();
		_logicHandler.Init(this);
		CanvasLanguage = "js";
		Rect = new Rect(0, 0, 200, 300);
		CanvasName = "OptionsSelect";
		Box = new GUIX.Box(this);
		Box.ElementName = "Box";
		Box.Rect = new Rect(0, 0, 100, 100);
		Box.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
		Box.Text = "Options";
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
		// The select box spans x 10 to 90 and y 15 to 85, which leaves a margin of 10 on each
		// side.
		SelectBox = new GUIX.SelectBox(this);
		SelectBox.ElementName = "SelectBox";
		SelectBox.Rect = new Rect(10, 15, 80, 70);
		SelectBox.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
		SelectBox.Text = "SelectBox";
		// The select box's ClickEvent is bound to SelectBox_Changed, so that handler, not a Click
		// one, receives its click events.
		SelectBox.ClickEvent = new GUIX.ElementBase.ClickEventDelegate(_logicHandler.SelectBox_Changed);
		SelectBox.MouseOverEvent = new GUIX.ElementBase.MouseOverEventDelegate(_logicHandler.SelectBox_MouseOver);
		SelectBox.MouseOutEvent = new GUIX.ElementBase.MouseOutEventDelegate(_logicHandler.SelectBox_MouseOut);
		SelectBox.Rotation = 0;
		SelectBox.Color = new Color(1, 1, 1, 1);
		SelectBox.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		SelectBox.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Default;
		SelectBox.AutoSizeMinScale = new Vector2(0, 0);
		SelectBox.AutoSizeMaxScale = new Vector2(100, 100);
		SelectBox.Value = 0;
		SelectBox.IgnoreKeyboard = false;
		SelectBox.IsVisible = true;
		AddElement(SelectBox);
		Button = new GUIX.Button(this);
		Button.ElementName = "Button";
		// The Back button is centred, spanning x 25 to 75. It sits at y 87.5 to 97.5, below the
		// select box's lower edge at 85.
		Button.Rect = new Rect(25, 87.5f, 50, 10);
		Button.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
		Button.Text = "Back";
		Button.ClickEvent = new GUIX.ElementBase.ClickEventDelegate(_logicHandler.Button_Click);
		Button.MouseOverEvent = new GUIX.ElementBase.MouseOverEventDelegate(_logicHandler.Button_MouseOver);
		Button.MouseOutEvent = new GUIX.ElementBase.MouseOutEventDelegate(_logicHandler.Button_MouseOut);
		Button.Rotation = 0;
		Button.Color = new Color(1, 1, 1, 1);
		Button.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		Button.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Default;
		Button.AutoSizeMinScale = new Vector2(0, 0);
		Button.AutoSizeMaxScale = new Vector2(100, 100);
		Button.IsVisible = true;
		AddElement(Button);
	}
	// Canvas End
	public override void Main()
	{
	}
}
