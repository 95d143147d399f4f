/*
 * Builds a 300 by 50 canvas holding a single button labelled Game Option, whose click, mouse-over
 * and mouse-out events go to a MouseMenuCanvas_Logic instance. As in the other canvases, the
 * constructor runs Init. Init creates and initialises the handler before binding the delegates,
 * then registers the button with AddElement.
 */
using UnityEngine;
using System;
// Canvas Begin
[Serializable]
public class MouseMenuCanvas : GUIX.Canvas
{
	public MouseMenuCanvas_Logic _logicHandler;
	public GUIX.Button MouseButton;
	public MouseMenuCanvas()
	{
		Init();
	}
	public override void Init()
	{
		// Must come before the delegate bindings below, which need a non-null handler instance.
		_logicHandler = new MouseMenuCanvas_Logic();
		_logicHandler.Init(this);
		CanvasLanguage = "js";
		Rect = new Rect(0, 0, 300, 50);
		CanvasName = "MouseMenuCanvas";
		MouseButton = new GUIX.Button(this);
		MouseButton.ElementName = "MouseButton";
		MouseButton.Rect = new Rect(0, 0, 100, 100);
		MouseButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
		MouseButton.Text = "Game Option";
		MouseButton.ClickEvent = new GUIX.ElementBase.ClickEventDelegate(_logicHandler.MouseButton_Click);
		MouseButton.MouseOverEvent = new GUIX.ElementBase.MouseOverEventDelegate(_logicHandler.MouseButton_MouseOver);
		MouseButton.MouseOutEvent = new GUIX.ElementBase.MouseOutEventDelegate(_logicHandler.MouseButton_MouseOut);
		MouseButton.Rotation = 0;
		MouseButton.Color = new Color(1, 1, 1, 1);
		MouseButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		MouseButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.Default;
		MouseButton.AutoSizeMinScale = new Vector2(0, 0);
		MouseButton.AutoSizeMaxScale = new Vector2(100, 100);
		MouseButton.IsVisible = true;
		AddElement(MouseButton);
	}
	// Canvas End
	public override void Main()
	{
	}
}
