/*
 * Builds a 600 by 400 tutorial window with a plain background box, a large GuideText label, an OK
 * button at the lower right and a small Progress label at the lower left. The constructor runs
 * Init. Init creates a TutorialWin_Logic tied to this canvas, then creates, sets up, wires and
 * adds each element in turn, so every mouse event of these elements ends in a method of that
 * handler. No element here sets TooltipText, and OKButton also leaves HandleClick at its default.
 */
using System;
using GUIX;
using UnityEngine;
[Serializable]
public class TutorialWin : GUIX.Canvas
{
	/// <summary>
	/// Replaced on each Init call. Delegates that are already bound keep pointing at the handler
	/// they captured.
	/// </summary>
	public TutorialWin_Logic _logicHandler;
	public Box Box;
	public Label GuideText;
	public GUIX.Button OKButton;
	public Label Progress;
	/// <summary>
	/// Builds the window at construction. Init is virtual, so a derived override runs before the
	/// derived constructor body.
	/// </summary>
	public TutorialWin()
	{
		this.Init();
	}

	public override void Init()
	{
		// Must come first, because the delegate assignments below read methods off this handler
		// and would throw if it were still null.
		this._logicHandler = new TutorialWin_Logic();
		this._logicHandler.Init(this);
		base.CanvasLanguage = "js";
		// The canvas is 600 by 400. The child rects below use Relative layout on the same 0 to 100
		// range as Box's full 0,0,100,100.
		base.Rect = new Rect((float)0, (float)0, (float)600, (float)400);
		base.CanvasName = "TutorialWin";
		this.Box = new Box(this);
		this.Box.ElementName = "Box";
		this.Box.Rect = new Rect((float)0, (float)0, (float)100, (float)100);
		this.Box.LayoutMode = ElementBase.ElementLayoutMode.Relative;
		this.Box.Text = string.Empty;
		this.Box.ClickEvent = _logicHandler.Box_Click;
		this.Box.MouseOverEvent = _logicHandler.Box_MouseOver;
		this.Box.MouseOutEvent = _logicHandler.Box_MouseOut;
		this.Box.Rotation = (float)0;
		this.Box.Color = new Color((float)1, (float)1, (float)1, (float)1);
		this.Box.AutoSize = ElementBase.AutoSizeMode.None;
		this.Box.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
		this.Box.AutoSizeMinScale = new Vector2((float)0, (float)0);
		this.Box.AutoSizeMaxScale = new Vector2((float)100, (float)100);
		this.Box.IsVisible = true;
		this.Box.HandleClick = false;
		this.AddElement(this.Box);
		this.GuideText = new Label(this);
		this.GuideText.ElementName = "GuideText";
		// GuideText spans Y 5 to 85 and ends where OKButton begins. Progress sits below it, from Y
		// 90 to 95.
		this.GuideText.Rect = new Rect((float)5, (float)5, (float)90, (float)80);
		this.GuideText.LayoutMode = ElementBase.ElementLayoutMode.Relative;
		// This is the text shown until something assigns GuideText.Text.
		this.GuideText.Text = "test";
		this.GuideText.ClickEvent = _logicHandler.GuideText_Click;
		this.GuideText.MouseOverEvent = _logicHandler.GuideText_MouseOver;
		this.GuideText.MouseOutEvent = _logicHandler.GuideText_MouseOut;
		this.GuideText.Rotation = (float)0;
		this.GuideText.Color = new Color((float)1, (float)1, (float)1, (float)1);
		this.GuideText.AutoSize = ElementBase.AutoSizeMode.None;
		this.GuideText.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
		this.GuideText.AutoSizeMinScale = new Vector2((float)0, (float)0);
		this.GuideText.AutoSizeMaxScale = new Vector2((float)100, (float)100);
		this.GuideText.IsVisible = true;
		this.GuideText.HandleClick = false;
		this.AddElement(this.GuideText);
		this.OKButton = new GUIX.Button(this);
		this.OKButton.ElementName = "OKButton";
		// The button's right edge at X 95 (80 + 15) matches GuideText's right edge (5 + 90), so
		// the button lines up with the text's margin.
		this.OKButton.Rect = new Rect((float)80, (float)85, (float)15, (float)10);
		this.OKButton.LayoutMode = ElementBase.ElementLayoutMode.Relative;
		this.OKButton.Text = "OK";
		// The OK click is routed to TutorialWin_Logic.OKButton_Click, like every other delegate on
		// this canvas.
		this.OKButton.ClickEvent = _logicHandler.OKButton_Click;
		this.OKButton.MouseOverEvent = _logicHandler.OKButton_MouseOver;
		this.OKButton.MouseOutEvent = _logicHandler.OKButton_MouseOut;
		this.OKButton.Rotation = (float)0;
		this.OKButton.Color = new Color((float)1, (float)1, (float)1, (float)1);
		this.OKButton.AutoSize = ElementBase.AutoSizeMode.None;
		this.OKButton.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
		this.OKButton.AutoSizeMinScale = new Vector2((float)0, (float)0);
		this.OKButton.AutoSizeMaxScale = new Vector2((float)100, (float)100);
		this.OKButton.IsVisible = true;
		this.AddElement(this.OKButton);
		this.Progress = new Label(this);
		this.Progress.ElementName = "Progress";
		this.Progress.Rect = new Rect((float)5, (float)90, (float)20, (float)5);
		this.Progress.LayoutMode = ElementBase.ElementLayoutMode.Relative;
		this.Progress.Text = string.Empty;
		this.Progress.ClickEvent = _logicHandler.Progress_Click;
		this.Progress.MouseOverEvent = _logicHandler.Progress_MouseOver;
		this.Progress.MouseOutEvent = _logicHandler.Progress_MouseOut;
		this.Progress.Rotation = (float)0;
		this.Progress.Color = new Color((float)1, (float)1, (float)1, (float)1);
		this.Progress.AutoSize = ElementBase.AutoSizeMode.None;
		this.Progress.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
		this.Progress.AutoSizeMinScale = new Vector2((float)0, (float)0);
		this.Progress.AutoSizeMaxScale = new Vector2((float)100, (float)100);
		this.Progress.IsVisible = true;
		// Progress is the only element in this window set to handle clicks itself.
		this.Progress.HandleClick = true;
		this.AddElement(this.Progress);
	}

	public override void Main()
	{
	}
}
