/*
 * Builds a change-log window on a GUIX canvas of 640 by 480: a titled box filling the element
 * space, a large text area for the log, and a small X button at the top right. The constructor
 * runs Init. Init binds a new ChangeLogDisplay_Logic handler first, then creates each element,
 * sets its layout and appearance, points its click, mouse-over and mouse-out delegates at that
 * handler's methods, and adds it to the canvas.
 */
using UnityEngine;

[System.Serializable]
public class ChangeLogDisplay : GUIX.Canvas
{
	public ChangeLogDisplay_Logic _logicHandler;
	public GUIX.Box Box;
	public GUIX.TextArea ChangeLogArea;
	public GUIX.Button CloseButton;
	
	
	public ChangeLogDisplay()
	{
		Init();
	}
	
	public override void Init()
	{
		// The handler is created before any element so its methods can be turned into delegates; a
		// null handler would make the first delegate assignment throw.
		_logicHandler = new ChangeLogDisplay_Logic();
		_logicHandler.Init(this);
		base.CanvasLanguage = "js";
		base.Rect = new Rect(0, 0, 640, 480);
		base.CanvasName = "ChangeLogDisplay";
		Box = new GUIX.Box(this);
		Box.ElementName = "Box";
		Box.Rect = new Rect(0, 0, 100, 100);
		Box.LayoutMode = GUIX.ElementBase.ElementLayoutMode.StretchParent;
		Box.Text = "ChangeLog";
		Box.ClickEvent = _logicHandler.Box_Click;
		Box.MouseOverEvent = _logicHandler.Box_MouseOver;
		Box.MouseOutEvent = _logicHandler.Box_MouseOut;
		Box.Rotation = 0;
		Box.Color = new Color(1, 1, 1, 1);
		Box.AutoSize = GUIX.ElementBase.AutoSizeMode.AutoSizeNone;
		Box.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		Box.AutoSizeMinScale = new Vector2(0, 0);
		Box.AutoSizeMaxScale = new Vector2(100, 100);
		Box.IsVisible = true;
		Box.HandleClick = false;
		this.AddElement(Box);
		ChangeLogArea = new GUIX.TextArea(this);
		ChangeLogArea.ElementName = "ChangeLogArea";
		// The height 250f / 3 is float division, about 83.33, so the area runs from 10 to about
		// 93.33 down. Written as 250 / 3, it would be integer division giving 83.
		ChangeLogArea.Rect = new Rect(5, 10, 90, 250f / 3);
		ChangeLogArea.LayoutMode = GUIX.ElementBase.ElementLayoutMode.StretchParent;
		ChangeLogArea.Text = string.Empty;
		ChangeLogArea.ClickEvent = _logicHandler.ChangeLogArea_Changed;
		ChangeLogArea.MouseOverEvent = _logicHandler.ChangeLogArea_MouseOver;
		ChangeLogArea.MouseOutEvent = _logicHandler.ChangeLogArea_MouseOut;
		ChangeLogArea.Rotation = 0;
		ChangeLogArea.Color = new Color(1, 1, 1, 1);
		ChangeLogArea.AutoSize = GUIX.ElementBase.AutoSizeMode.AutoSizeNone;
		ChangeLogArea.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		ChangeLogArea.AutoSizeMinScale = new Vector2(0, 0);
		ChangeLogArea.AutoSizeMaxScale = new Vector2(100, 100);
		ChangeLogArea.Value = string.Empty;
		ChangeLogArea.MaxLength = 1000000;
		ChangeLogArea.IsVisible = true;
		this.AddElement(ChangeLogArea);
		CloseButton = new GUIX.Button(this);
		CloseButton.ElementName = "CloseButton";
		// The button spans 95 to 99 across and 1 to 7 down, which places it in the Box's top-right
		// corner just right of the text area, which ends at 95.
		CloseButton.Rect = new Rect(95, 1, 4, 6);
		CloseButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.StretchParent;
		CloseButton.Text = "X";
		CloseButton.ClickEvent = _logicHandler.CloseButton_Click;
		CloseButton.MouseOverEvent = _logicHandler.CloseButton_MouseOver;
		CloseButton.MouseOutEvent = _logicHandler.CloseButton_MouseOut;
		CloseButton.Rotation = 0;
		CloseButton.Color = new Color(1, 1, 1, 1);
		CloseButton.AutoSize = GUIX.ElementBase.AutoSizeMode.AutoSizeNone;
		CloseButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		CloseButton.AutoSizeMinScale = new Vector2(0, 0);
		CloseButton.AutoSizeMaxScale = new Vector2(100, 100);
		CloseButton.IsVisible = true;
		this.AddElement(CloseButton);
	}
	
	public override void Main()
	{
	
	}
}
