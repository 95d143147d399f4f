/*
 * Builds a settings panel on a 400 by 250 canvas from seven GUIX elements: a box, two buttons, a
 * combo box, two toggle buttons and a label. Every click, mouse-over and mouse-out from those
 * elements is routed to methods of a VideoOptions_Logic instance. The constructor runs Init, so
 * the full layout exists as soon as the object is created. Init first creates the logic object and
 * hands it this canvas. It then gives each element its name, rect, text, handlers and display
 * options before registering it with AddElement.
 */
using UnityEngine;
using System;
using GUIX;

[System.Serializable]
public class VideoOptions : GUIX.Canvas
{
    /// <summary>
    /// Created in Init before any element, it supplies every event handler bound below and keeps a
    /// back-reference to this canvas.
    /// </summary>
    public VideoOptions_Logic _logicHandler;

    /// <summary>
    /// These public element fields are assigned in Init and can be reached through the canvas
    /// reference the logic object stores.
    /// </summary>
    public GUIX.Box MainBox;
    public GUIX.Button TestButton;
    public GUIX.Button ConfirmResButton;
    public GUIX.ComboBox ResChoices;
    public GUIX.ToggleButton FSButton;
    public GUIX.Label InfoLabel;

    public GUIX.ToggleButton PauseButton;

    /// <summary>
    /// Calling Init here means the elements exist right after construction; calling Init again
    /// would replace the logic object and every element field.
    /// </summary>
    public VideoOptions()
    {
        Init();
    }

    public override void Init()
    {
        // This must come first because each handler binding below makes a delegate from one of
        // this object's virtual methods, and doing that on a null reference would throw.
        _logicHandler = new VideoOptions_Logic();
        // The canvas passed here has no elements yet, so the logic object's Init can only store
        // the reference; its handlers run later, after the elements are built.
        _logicHandler.Init(this);
        CanvasLanguage = "js";
        // The canvas rect is 400 by 250, while every element rect below stays within 0 to 100 on
        // both axes.
        Rect = new Rect(0, 0, 400, 250);
        CanvasName = "VideoOptions";
        MainBox = new GUIX.Box(this);
        MainBox.ElementName = "MainBox";
        // The box spans 0 to 100 on both axes, the full range the other element rects fall within.
        MainBox.Rect = new Rect(0, 0, 100, 100);
        MainBox.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Gravity;
        MainBox.Text = "Resolution and Display";
        MainBox.ClickEvent = _logicHandler.MainBox_Click;
        MainBox.MouseOverEvent = _logicHandler.MainBox_MouseOver;
        MainBox.MouseOutEvent = _logicHandler.MainBox_MouseOut;
        MainBox.Rotation = 0;
        MainBox.Color = new Color(1, 1, 1, 1);
        MainBox.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        MainBox.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        MainBox.AutoSizeMinScale = new Vector2(0, 0);
        MainBox.AutoSizeMaxScale = new Vector2(100, 100);
        MainBox.IsVisible = true;
        // Every element in this panel is given HandleClick false, while each still has a
        // ClickEvent handler bound.
        MainBox.HandleClick = false;
        MainBox.TooltipText = "";
        // Each element is registered only after all of its properties are set.
        AddElement(MainBox);
        TestButton = new GUIX.Button(this);
        TestButton.ElementName = "TestButton";
        // TestButton spans x 35 to 65, and ConfirmResButton (x 65, width 30) starts where it ends,
        // so the two sit side by side on the row y 60 to 75.
        TestButton.Rect = new Rect(35, 60, 30, 15);
        TestButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Gravity;
        TestButton.Text = "Test Changes";
        TestButton.ClickEvent = _logicHandler.TestButton_Click;
        TestButton.MouseOverEvent = _logicHandler.TestButton_MouseOver;
        TestButton.MouseOutEvent = _logicHandler.TestButton_MouseOut;
        TestButton.Rotation = 0;
        TestButton.Color = new Color(1, 1, 1, 1);
        TestButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        TestButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        TestButton.AutoSizeMinScale = new Vector2(0, 0);
        TestButton.AutoSizeMaxScale = new Vector2(100, 100);
        TestButton.HandleClick = false;
        TestButton.IsVisible = true;
        TestButton.TooltipText = "";
        AddElement(TestButton);
        ConfirmResButton = new GUIX.Button(this);
        ConfirmResButton.ElementName = "ConfirmResButton";
        ConfirmResButton.Rect = new Rect(65, 60, 30, 15);
        ConfirmResButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Gravity;
        ConfirmResButton.Text = "Confirm";
        ConfirmResButton.ClickEvent = _logicHandler.ConfirmResButton_Click;
        ConfirmResButton.MouseOverEvent = _logicHandler.ConfirmResButton_MouseOver;
        ConfirmResButton.MouseOutEvent = _logicHandler.ConfirmResButton_MouseOut;
        ConfirmResButton.Rotation = 0;
        ConfirmResButton.Color = new Color(1, 1, 1, 1);
        ConfirmResButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        ConfirmResButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        ConfirmResButton.AutoSizeMinScale = new Vector2(0, 0);
        ConfirmResButton.AutoSizeMaxScale = new Vector2(100, 100);
        ConfirmResButton.HandleClick = false;
        ConfirmResButton.IsVisible = true;
        ConfirmResButton.TooltipText = "";
        AddElement(ConfirmResButton);
        ResChoices = new GUIX.ComboBox(this);
        ResChoices.ElementName = "ResChoices";
        // This spans x 45 to 95 and y 15 to 35, to the right of FSButton at x 5 to 35 and y 20 to
        // 35.
        ResChoices.Rect = new Rect(45, 15, 50, 20);
        ResChoices.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Gravity;
        ResChoices.Text = "ComboBox";
        // A combo box change arrives through ClickEvent, which is bound to the handler named
        // _Changed; FSButton and PauseButton are wired the same way.
        ResChoices.ClickEvent = _logicHandler.ResChoices_Changed;
        ResChoices.MouseOverEvent = _logicHandler.ResChoices_MouseOver;
        ResChoices.MouseOutEvent = _logicHandler.ResChoices_MouseOut;
        ResChoices.Rotation = 0;
        ResChoices.Color = new Color(1, 1, 1, 1);
        ResChoices.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        ResChoices.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        ResChoices.AutoSizeMinScale = new Vector2(0, 0);
        ResChoices.AutoSizeMaxScale = new Vector2(100, 100);
        // No items are added in this method; the value starts at 0, and at most 10 rows show when
        // the list opens downward.
        ResChoices.Value = 0;
        ResChoices.MaxItemDisplayCount = 10;
        ResChoices.OpenDirection = GUIX.ElementBase.ElementOpenDirection.Down;
        ResChoices.HandleClick = false;
        ResChoices.IgnoreKeyboard = false;
        ResChoices.IsVisible = true;
        ResChoices.TooltipText = "";
        AddElement(ResChoices);
        FSButton = new GUIX.ToggleButton(this);
        FSButton.ElementName = "FSButton";
        FSButton.Rect = new Rect(5, 20, 30, 15);
        FSButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Gravity;
        FSButton.Text = "Full Screen";
        FSButton.ClickEvent = _logicHandler.FSButton_Changed;
        FSButton.MouseOverEvent = _logicHandler.FSButton_MouseOver;
        FSButton.MouseOutEvent = _logicHandler.FSButton_MouseOut;
        FSButton.Rotation = 0;
        FSButton.Color = new Color(1, 1, 1, 1);
        FSButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        FSButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        FSButton.AutoSizeMinScale = new Vector2(0, 0);
        FSButton.AutoSizeMaxScale = new Vector2(100, 100);
        // The toggle starts off, and nothing in this method reads the current display mode to set
        // it.
        FSButton.Value = false;
        FSButton.HandleClick = false;
        FSButton.IsVisible = true;
        FSButton.TooltipText = "";
        AddElement(FSButton);
        InfoLabel = new GUIX.Label(this);
        InfoLabel.ElementName = "InfoLabel";
        // The label spans nearly the full width, x 5 to 95, at y 40 to 60, and starts with empty
        // text.
        InfoLabel.Rect = new Rect(5, 40, 90, 20);
        InfoLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Gravity;
        InfoLabel.Text = "";
        InfoLabel.ClickEvent = _logicHandler.InfoLabel_Click;
        InfoLabel.MouseOverEvent = _logicHandler.InfoLabel_MouseOver;
        InfoLabel.MouseOutEvent = _logicHandler.InfoLabel_MouseOut;
        InfoLabel.Rotation = 0;
        InfoLabel.Color = new Color(1, 1, 1, 1);
        InfoLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        InfoLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        InfoLabel.AutoSizeMinScale = new Vector2(0, 0);
        InfoLabel.AutoSizeMaxScale = new Vector2(100, 100);
        InfoLabel.IsVisible = true;
        InfoLabel.HandleClick = false;
        InfoLabel.TooltipText = "";
        AddElement(InfoLabel);

        // Added last and placed lowest, at y 85 to 95 with width 75, it follows the same
        // set-then-AddElement pattern as the others.
        PauseButton = new GUIX.ToggleButton(this);
        PauseButton.ElementName = "PauseButton";
        PauseButton.Rect = new Rect(5, 85, 75, 10);
        PauseButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Gravity;
        PauseButton.Text = "Pause The game when in the background";
        PauseButton.ClickEvent = _logicHandler.PauseButton_Changed;
        PauseButton.MouseOverEvent = _logicHandler.PauseButton_MouseOver;
        PauseButton.MouseOutEvent = _logicHandler.PauseButton_MouseOut;
        PauseButton.Rotation = 0;
        PauseButton.Color = new Color(1, 1, 1, 1);
        PauseButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        PauseButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        PauseButton.AutoSizeMinScale = new Vector2(0, 0);
        PauseButton.AutoSizeMaxScale = new Vector2(100, 100);
        // It starts unchecked, like FSButton.
        PauseButton.Value = false;
        PauseButton.HandleClick = false;
        PauseButton.IsVisible = true;
        PauseButton.TooltipText = "";
        AddElement(PauseButton);
    }

    /// <summary>
    /// Overrides the base member with an empty body, so all behaviour comes from the bound
    /// handlers.
    /// </summary>
    public override void Main()
    {

    }
}
