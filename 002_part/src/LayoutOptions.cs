/*
 * Builds a 400 by 300 layout options panel with a titled box, a horizontal slider flanked by a
 * "Corners" and a "Center" caption, and an empty label below them. The constructor runs Init,
 * which creates a LayoutOptions_Logic and hands it this canvas before any element exists. Init
 * then creates each element, binds its click, mouse-over and mouse-out delegates to that handler,
 * and registers it with AddElement. The panel keeps no behavior; it exposes its elements as public
 * fields for the handler.
 */
using System;
using UnityEngine;
using GUIX;

[Serializable]
public class LayoutOptions : GUIX.Canvas
{
    // Create logic handler.
    public LayoutOptions_Logic _logicHandler;
    /// <summary>
    /// DynLabel is the only label created with empty text. Any text it shows has to be set later
    /// through its public field, for instance by the handler through its canvas reference.
    /// </summary>
    public GUIX.Box Box;
    public GUIX.HorizontalSlider InterfaceSpread;
    public GUIX.Label Label1;
    public GUIX.Label DynLabel;
    public GUIX.Label Label2;
    // =============================
    #region Initialization Methods
    // =============================
    public LayoutOptions() { Init(); }

    /// <summary>
    /// The handler is built and initialized first, because every element's delegates are created
    /// from its methods and constructing them on a null handler would throw. Unlike
    /// KeyboardMenuOptions, every element here also gets TooltipText set to an empty string.
    /// </summary>
    public override void Init()
    {
        _logicHandler = new LayoutOptions_Logic();
        _logicHandler.Init(this);
        // Set variables.
        this.CanvasLanguage = "js";
        // The canvas is 400 by 300 in absolute units, while the element rects use values from 0 to
        // 100 on both axes.
        this.Rect = new Rect(0.000f, 0.000f, 400.000f, 300.000f);
        this.CanvasName = "LayoutOptions";
        
        // GUIX Element: Box
        Box = new GUIX.Box(this);
        Box.ElementName = "Box";
        // This box spans the full 0 to 100 element range from the origin and carries the panel
        // title.
        Box.Rect = new Rect(0.000f, 0.000f, 100.000f, 100.000f);
        Box.LayoutMode = ElementBase.ElementLayoutMode.OVERLAY;
        Box.Text = "Layout Options";
        Box.ClickEvent = new ElementBase.ClickEventDelegate(this._logicHandler.Box_Click);
        Box.MouseOverEvent = new ElementBase.MouseOverEventDelegate(this._logicHandler.Box_MouseOver);
        Box.MouseOutEvent = new ElementBase.MouseOutEventDelegate(this._logicHandler.Box_MouseOut);
        Box.Rotation = 0.000f;
        Box.Color = new Color(1.000f, 1.000f, 1.000f, 1.000f);
        Box.AutoSize = ElementBase.AutoSizeMode.NONE;
        Box.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
        Box.AutoSizeMinScale = new Vector2(0.000f, 0.000f);
        Box.AutoSizeMaxScale = new Vector2(100.000f, 100.000f);
        Box.IsVisible = true;
        Box.HandleClick = false;
        Box.TooltipText = string.Empty;
        AddElement(Box);

        // GUIX Element: InterfaceSpread
        InterfaceSpread = new GUIX.HorizontalSlider(this);
        InterfaceSpread.ElementName = "InterfaceSpread";
        // The slider runs from x 30 to 70 at y 25. Label1 ends at 5 + 20 = 25 and Label2 starts at
        // 80, which leaves a gap of 5 units on the left and 10 on the right.
        InterfaceSpread.Rect = new Rect(30.000f, 25.000f, 40.000f, 5.000f);
        InterfaceSpread.LayoutMode = ElementBase.ElementLayoutMode.OVERLAY;
        InterfaceSpread.Text = string.Empty;
        // The slider's change handler is bound through the ClickEvent slot, so the name
        // InterfaceSpread_Changed and this binding must be changed together.
        InterfaceSpread.ClickEvent = new ElementBase.ClickEventDelegate(this._logicHandler.InterfaceSpread_Changed);
        InterfaceSpread.MouseOverEvent = new ElementBase.MouseOverEventDelegate(this._logicHandler.InterfaceSpread_MouseOver);
        InterfaceSpread.MouseOutEvent = new ElementBase.MouseOutEventDelegate(this._logicHandler.InterfaceSpread_MouseOut);
        InterfaceSpread.Rotation = 0.000f;
        InterfaceSpread.Color = new Color(1.000f, 1.000f, 1.000f, 1.000f);
        InterfaceSpread.AutoSize = ElementBase.AutoSizeMode.NONE;
        InterfaceSpread.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
        InterfaceSpread.AutoSizeMinScale = new Vector2(0.000f, 0.000f);
        InterfaceSpread.AutoSizeMaxScale = new Vector2(100.000f, 100.000f);
        InterfaceSpread.Value = 0.000f;
        InterfaceSpread.Min = 0.000f;
        InterfaceSpread.Max = 0.000f;
        InterfaceSpread.HandleClick = false;
        InterfaceSpread.IsVisible = true;
        InterfaceSpread.TooltipText = string.Empty;
        AddElement(InterfaceSpread);

        // GUIX Element: Label1
        Label1 = new GUIX.Label(this);
        Label1.ElementName = "Label1";
        Label1.Rect = new Rect(5.000f, 25.000f, 20.000f, 10.000f);
        Label1.LayoutMode = ElementBase.ElementLayoutMode.OVERLAY;
        Label1.Text = "Corners";
        Label1.ClickEvent = new ElementBase.ClickEventDelegate(this._logicHandler.Label1_Click);
        Label1.MouseOverEvent = new ElementBase.MouseOverEventDelegate(this._logicHandler.Label1_MouseOver);
        Label1.MouseOutEvent = new ElementBase.MouseOutEventDelegate(this._logicHandler.Label1_MouseOut);
        Label1.Rotation = 0.000f;
        Label1.Color = new Color(1.000f, 1.000f, 1.000f, 1.000f);
        Label1.AutoSize = ElementBase.AutoSizeMode.NONE;
        Label1.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
        Label1.AutoSizeMinScale = new Vector2(0.000f, 0.000f);
        Label1.AutoSizeMaxScale = new Vector2(100.000f, 100.000f);
        Label1.IsVisible = true;
        Label1.HandleClick = false;
        Label1.TooltipText = string.Empty;
        AddElement(Label1);

        // GUIX Element: DynLabel
        DynLabel = new GUIX.Label(this);
        DynLabel.ElementName = "DynLabel";
        // This is the widest element, from x 7.5 to 92.5 and y 65 to 100, so it fills the lower
        // part of the element area down to its bottom edge.
        DynLabel.Rect = new Rect(7.500f, 65.000f, 85.000f, 35.000f);
        DynLabel.LayoutMode = ElementBase.ElementLayoutMode.OVERLAY;
        DynLabel.Text = string.Empty;
        DynLabel.ClickEvent = new ElementBase.ClickEventDelegate(this._logicHandler.DynLabel_Click);
        DynLabel.MouseOverEvent = new ElementBase.MouseOverEventDelegate(this._logicHandler.DynLabel_MouseOver);
        DynLabel.MouseOutEvent = new ElementBase.MouseOutEventDelegate(this._logicHandler.DynLabel_MouseOut);
        DynLabel.Rotation = 0.000f;
        DynLabel.Color = new Color(1.000f, 1.000f, 1.000f, 1.000f);
        DynLabel.AutoSize = ElementBase.AutoSizeMode.NONE;
        DynLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
        DynLabel.AutoSizeMinScale = new Vector2(0.000f, 0.000f);
        DynLabel.AutoSizeMaxScale = new Vector2(100.000f, 100.000f);
        DynLabel.IsVisible = true;
        DynLabel.HandleClick = false;
        DynLabel.TooltipText = string.Empty;
        AddElement(DynLabel);

        // GUIX Element: Label2
        Label2 = new GUIX.Label(this);
        Label2.ElementName = "Label2";
        // Label2 starts at x 80 with width 20, so it reaches the right edge at 100. It mirrors
        // Label1 on the left side, on the same row at y 25 with height 10.
        Label2.Rect = new Rect(80.000f, 25.000f, 20.000f, 10.000f);
        Label2.LayoutMode = ElementBase.ElementLayoutMode.OVERLAY;
        Label2.Text = "Center";
        Label2.ClickEvent = new ElementBase.ClickEventDelegate(this._logicHandler.Label2_Click);
        Label2.MouseOverEvent = new ElementBase.MouseOverEventDelegate(this._logicHandler.Label2_MouseOver);
        Label2.MouseOutEvent = new ElementBase.MouseOutEventDelegate(this._logicHandler.Label2_MouseOut);
        Label2.Rotation = 0.000f;
        Label2.Color = new Color(1.000f, 1.000f, 1.000f, 1.000f);
        Label2.AutoSize = ElementBase.AutoSizeMode.NONE;
        Label2.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
        Label2.AutoSizeMinScale = new Vector2(0.000f, 0.000f);
        Label2.AutoSizeMaxScale = new Vector2(100.000f, 100.000f);
        Label2.IsVisible = true;
        Label2.HandleClick = false;
        Label2.TooltipText = string.Empty;
        AddElement(Label2);
    }
    #endregion

    /// <summary>
    /// This is an empty override; every reaction belongs to LayoutOptions_Logic.
    /// </summary>
    public override void Main() {}
}
