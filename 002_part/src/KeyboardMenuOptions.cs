/*
 * Builds a fixed 400 by 100 options panel with a titled background box, two captions and two combo
 * boxes, one pair for the Escape key and one for the space bar. The constructor runs Init, which
 * first creates a KeyboardMenuOptions_Logic and hands it this canvas. Init then creates each
 * element, sets its layout and look, binds its click, mouse-over and mouse-out delegates to that
 * handler, and registers it with AddElement. The canvas holds no behavior of its own; it keeps the
 * element references so the handler can reach them through its back reference.
 */
using System;
using UnityEngine;
using GUIX;

[Serializable]
public class KeyboardMenuOptions : GUIX.Canvas
{
    // Create logic handler.
    public KeyboardMenuOptions_Logic _logicHandler;
    /// <summary>
    /// Element references are public fields so the logic handler, which keeps a reference to this
    /// canvas, can read and change them, such as the combo boxes' Value.
    /// </summary>
    public GUIX.Box Background;
    public GUIX.Label EscapeLabel;
    public GUIX.Label SpaceLabel;
    public GUIX.ComboBox SpaceOptions;
    public GUIX.ComboBox EscapeOptions;
    // =============================
    #region Initialization Methods
    // =============================
    public KeyboardMenuOptions() { Init(); }

    /// <summary>
    /// The handler must be created and initialized first, because each element below builds its
    /// delegates from _logicHandler methods, and binding an instance method on a null reference
    /// would throw. Calling Init a second time replaces the handler and builds a fresh set of
    /// elements, and AddElement receives each of them again.
    /// </summary>
    public override void Init()
    {
        _logicHandler = new KeyboardMenuOptions_Logic();
        _logicHandler.Init(this);
        // Set variables.
        this.CanvasLanguage = "js";
        // The canvas size is in absolute units, 400 wide and 100 high, while the element rects
        // below use values from 0 to 100 on both axes.
        this.Rect = new Rect(0.000f, 0.000f, 400.000f, 100.000f);
        this.CanvasName = "KeyboardMenuOptions";
        
        // GUIX Element: Background
        Background = new GUIX.Box(this);
        Background.ElementName = "Background";
        // This rect covers the full 100 by 100 element span, starting at an x of 0.3, and carries
        // the panel title.
        Background.Rect = new Rect(0.300f, 0.000f, 100.000f, 100.000f);
        Background.LayoutMode = ElementBase.ElementLayoutMode.OVERLAY;
        Background.Text = "Keyboard Menu Behavior";
        Background.ClickEvent = new ElementBase.ClickEventDelegate(this._logicHandler.Background_Click);
        Background.MouseOverEvent = new ElementBase.MouseOverEventDelegate(this._logicHandler.Background_MouseOver);
        Background.MouseOutEvent = new ElementBase.MouseOutEventDelegate(this._logicHandler.Background_MouseOut);
        Background.Rotation = 0.000f;
        Background.Color = new Color(1.000f, 1.000f, 1.000f, 1.000f);
        Background.AutoSize = ElementBase.AutoSizeMode.NONE;
        Background.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
        Background.AutoSizeMinScale = new Vector2(0.000f, 0.000f);
        Background.AutoSizeMaxScale = new Vector2(100.000f, 100.000f);
        Background.IsVisible = true;
        Background.HandleClick = false;
        AddElement(Background);

        // GUIX Element: EscapeLabel
        EscapeLabel = new GUIX.Label(this);
        EscapeLabel.ElementName = "EscapeLabel";
        // The Escape caption takes the left half: x 7.5 plus width 40 ends at 47.5, which leaves a
        // gap before the space-bar caption at x 55.
        EscapeLabel.Rect = new Rect(7.500f, 27.500f, 40.000f, 25.000f);
        EscapeLabel.LayoutMode = ElementBase.ElementLayoutMode.OVERLAY;
        EscapeLabel.Text = "Escape Key Behavior...";
        EscapeLabel.ClickEvent = new ElementBase.ClickEventDelegate(this._logicHandler.EscapeLabel_Click);
        EscapeLabel.MouseOverEvent = new ElementBase.MouseOverEventDelegate(this._logicHandler.EscapeLabel_MouseOver);
        EscapeLabel.MouseOutEvent = new ElementBase.MouseOutEventDelegate(this._logicHandler.EscapeLabel_MouseOut);
        EscapeLabel.Rotation = 0.000f;
        EscapeLabel.Color = new Color(1.000f, 1.000f, 1.000f, 1.000f);
        EscapeLabel.AutoSize = ElementBase.AutoSizeMode.NONE;
        EscapeLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
        EscapeLabel.AutoSizeMinScale = new Vector2(0.000f, 0.000f);
        EscapeLabel.AutoSizeMaxScale = new Vector2(100.000f, 100.000f);
        EscapeLabel.IsVisible = true;
        EscapeLabel.HandleClick = false;
        AddElement(EscapeLabel);

        // GUIX Element: SpaceLabel
        SpaceLabel = new GUIX.Label(this);
        SpaceLabel.ElementName = "SpaceLabel";
        SpaceLabel.Rect = new Rect(55.000f, 27.500f, 40.000f, 25.000f);
        SpaceLabel.LayoutMode = ElementBase.ElementLayoutMode.OVERLAY;
        SpaceLabel.Text = "Space Bar Behavior...";
        SpaceLabel.ClickEvent = new ElementBase.ClickEventDelegate(this._logicHandler.SpaceLabel_Click);
        SpaceLabel.MouseOverEvent = new ElementBase.MouseOverEventDelegate(this._logicHandler.SpaceLabel_MouseOver);
        SpaceLabel.MouseOutEvent = new ElementBase.MouseOutEventDelegate(this._logicHandler.SpaceLabel_MouseOut);
        SpaceLabel.Rotation = 0.000f;
        SpaceLabel.Color = new Color(1.000f, 1.000f, 1.000f, 1.000f);
        SpaceLabel.AutoSize = ElementBase.AutoSizeMode.NONE;
        SpaceLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
        SpaceLabel.AutoSizeMinScale = new Vector2(0.000f, 0.000f);
        SpaceLabel.AutoSizeMaxScale = new Vector2(100.000f, 100.000f);
        SpaceLabel.IsVisible = true;
        SpaceLabel.HandleClick = false;
        AddElement(SpaceLabel);

        // GUIX Element: SpaceOptions
        SpaceOptions = new GUIX.ComboBox(this);
        SpaceOptions.ElementName = "SpaceOptions";
        // This box sits under SpaceLabel on the right, from x 52.5 to 95 and y 50 to 85. It starts
        // 2.5 units above the caption's bottom edge, which is 27.5 + 25 = 52.5.
        SpaceOptions.Rect = new Rect(52.500f, 50.000f, 42.500f, 35.000f);
        SpaceOptions.LayoutMode = ElementBase.ElementLayoutMode.OVERLAY;
        SpaceOptions.Text = "ComboBox";
        // The combo box has no separate change delegate here, so its ClickEvent slot carries
        // SpaceOptions_Changed. Renaming or splitting that handler means updating this binding
        // too.
        SpaceOptions.ClickEvent = new ElementBase.ClickEventDelegate(this._logicHandler.SpaceOptions_Changed);
        SpaceOptions.MouseOverEvent = new ElementBase.MouseOverEventDelegate(this._logicHandler.SpaceOptions_MouseOver);
        SpaceOptions.MouseOutEvent = new ElementBase.MouseOutEventDelegate(this._logicHandler.SpaceOptions_MouseOut);
        SpaceOptions.Rotation = 0.000f;
        SpaceOptions.Color = new Color(1.000f, 1.000f, 1.000f, 1.000f);
        SpaceOptions.AutoSize = ElementBase.AutoSizeMode.NONE;
        SpaceOptions.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
        SpaceOptions.AutoSizeMinScale = new Vector2(0.000f, 0.000f);
        SpaceOptions.AutoSizeMaxScale = new Vector2(100.000f, 100.000f);
        SpaceOptions.Value = 0;
        SpaceOptions.MaxItemDisplayCount = 10;
        SpaceOptions.OpenDirection = ElementBase.ElementOpenDirection.DOWN;
        SpaceOptions.IsVisible = true;
        AddElement(SpaceOptions);

        // GUIX Element: EscapeOptions
        EscapeOptions = new GUIX.ComboBox(this);
        EscapeOptions.ElementName = "EscapeOptions";
        // This mirrors SpaceOptions on the left half, x 5 to 47.5 under EscapeLabel. It uses the
        // same starting Value of 0, the display count of 10 and downward opening, although it is
        // added to the canvas after SpaceOptions.
        EscapeOptions.Rect = new Rect(5.000f, 50.000f, 42.500f, 35.000f);
        EscapeOptions.LayoutMode = ElementBase.ElementLayoutMode.OVERLAY;
        EscapeOptions.Text = "ComboBox";
        EscapeOptions.ClickEvent = new ElementBase.ClickEventDelegate(this._logicHandler.EscapeOptions_Changed);
        EscapeOptions.MouseOverEvent = new ElementBase.MouseOverEventDelegate(this._logicHandler.EscapeOptions_MouseOver);
        EscapeOptions.MouseOutEvent = new ElementBase.MouseOutEventDelegate(this._logicHandler.EscapeOptions_MouseOut);
        EscapeOptions.Rotation = 0.000f;
        EscapeOptions.Color = new Color(1.000f, 1.000f, 1.000f, 1.000f);
        EscapeOptions.AutoSize = ElementBase.AutoSizeMode.NONE;
        EscapeOptions.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
        EscapeOptions.AutoSizeMinScale = new Vector2(0.000f, 0.000f);
        EscapeOptions.AutoSizeMaxScale = new Vector2(100.000f, 100.000f);
        EscapeOptions.Value = 0;
        EscapeOptions.MaxItemDisplayCount = 10;
        EscapeOptions.OpenDirection = ElementBase.ElementOpenDirection.DOWN;
        EscapeOptions.IsVisible = true;
        AddElement(EscapeOptions);
    }
    #endregion

    /// <summary>
    /// This is an empty override: the canvas does no work of its own here and leaves every reaction
    /// to the handler's event methods.
    /// </summary>
    public override void Main() {}
}
