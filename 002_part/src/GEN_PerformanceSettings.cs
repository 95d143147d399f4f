/*
 * Builds a settings panel on a GUIX canvas: a titled box, four toggle buttons and a description
 * label, with every mouse event routed to a separate logic object. The constructor runs Init,
 * which first creates the logic handler and gives it this canvas, then builds each element, binds
 * its click, over and out events to that handler's methods, and adds it to the canvas. In the
 * logic class, Init only stores the canvas and every event method has an empty body, so no event
 * changes any state until those virtual methods are overridden.
 */
using UnityEngine;
using GUIX;

[System.Serializable]
public class PerformanceSettings : GUIX.Canvas
{
    /// <summary>
    /// The logic handler that receives every element event. Init replaces it with a new instance on
    /// each call.
    /// </summary>
    public PerformanceSettings_Logic _logicHandler = null;
    public GUIX.Box Box_327837;
    public GUIX.ToggleButton SoundButton;
    public GUIX.ToggleButton BleedingButton;
    public GUIX.ToggleButton GlowButton;
    public GUIX.ToggleButton BackgroundButton;
    public GUIX.Label DescLabel;

    /// <summary>
    /// Init is virtual and is called from here. An override in a subclass therefore runs before
    /// that subclass's own constructor body.
    /// </summary>
    public PerformanceSettings()
    {
        Init();
    }

    public override void Init()
    {
        // The handler has to exist before any element is built, because each element's event
        // fields read methods from it. Those delegates are bound when Init runs, so assigning a
        // different handler later does not redirect events that are already wired.
        _logicHandler = new PerformanceSettings_Logic();
        _logicHandler.Init(this);
        CanvasLanguage = "js";
        // The canvas rectangle is 400 by 300. The element rectangles below use a much smaller
        // number range, from 0 to 100.
        Rect = new Rect(0f, 0f, 400f, 300f);
        CanvasName = "PerformanceSettings";

        // *GUIX:PerformanceSettings:ui_control:bld*
        Box_327837 = new GUIX.Box(this);
        Box_327837.ElementName = "Box_327837";
        Box_327837.Rect = new Rect(((float)(0)), ((float)(0)), ((float)(100)), ((float)(100)));
        Box_327837.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Traditional;
        Box_327837.Text = "Performance Settings";
        Box_327837.ClickEvent = _logicHandler.Box_327837_Click;
        Box_327837.MouseOverEvent = _logicHandler.Box_327837_MouseOver;
        Box_327837.MouseOutEvent = _logicHandler.Box_327837_MouseOut;
        Box_327837.Rotation = ((float)(0));
        Box_327837.Color = new Color(((float)(1)), ((float)(1)), ((float)(1)), ((float)(1)));
        Box_327837.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        Box_327837.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        Box_327837.AutoSizeMinScale = new Vector2(((float)(0)), ((float)(0)));
        Box_327837.AutoSizeMaxScale = new Vector2(((float)(100)), ((float)(100)));
        Box_327837.IsVisible = true;
        // The box has HandleClick set to false, while DescLabel sets it to true. This is the only
        // setting that differs between the two non-toggle elements.
        Box_327837.HandleClick = false;
        AddElement(Box_327837);

        // *GUIX:PerformanceSettings:ui_control:bld*
        SoundButton = new GUIX.ToggleButton(this);
        SoundButton.ElementName = "SoundButton";
        SoundButton.Rect = new Rect(((float)(10)), ((float)(15)), ((float)(40)), ((float)(7.5f)));
        SoundButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Traditional;
        SoundButton.Text = "Reduce Sound Effects";
        // On a toggle button the click event is bound to the handler's _Changed method, not a
        // _Click method.
        SoundButton.ClickEvent = _logicHandler.SoundButton_Changed;
        SoundButton.MouseOverEvent = _logicHandler.SoundButton_MouseOver;
        SoundButton.MouseOutEvent = _logicHandler.SoundButton_MouseOut;
        SoundButton.Rotation = ((float)(0));
        SoundButton.Color = new Color(((float)(1)), ((float)(1)), ((float)(1)), ((float)(1)));
        SoundButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        SoundButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        SoundButton.AutoSizeMinScale = new Vector2(((float)(0)), ((float)(0)));
        SoundButton.AutoSizeMaxScale = new Vector2(((float)(100)), ((float)(100)));
        // All four toggles start with Value false. Nothing in this class reads these values back
        // or restores them from saved settings.
        SoundButton.Value = false;
        SoundButton.IsVisible = true;
        AddElement(SoundButton);

        // *GUIX:PerformanceSettings:ui_control:bld*
        BleedingButton = new GUIX.ToggleButton(this);
        BleedingButton.ElementName = "BleedingButton";
        BleedingButton.Rect = new Rect(((float)(10)), ((float)(25)), ((float)(40)), ((float)(7.5f)));
        BleedingButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Traditional;
        BleedingButton.Text = "Disable Number Bleeding";
        BleedingButton.ClickEvent = _logicHandler.BleedingButton_Changed;
        BleedingButton.MouseOverEvent = _logicHandler.BleedingButton_MouseOver;
        BleedingButton.MouseOutEvent = _logicHandler.BleedingButton_MouseOut;
        BleedingButton.Rotation = ((float)(0));
        BleedingButton.Color = new Color(((float)(1)), ((float)(1)), ((float)(1)), ((float)(1)));
        BleedingButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        BleedingButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        BleedingButton.AutoSizeMinScale = new Vector2(((float)(0)), ((float)(0)));
        BleedingButton.AutoSizeMaxScale = new Vector2(((float)(100)), ((float)(100)));
        BleedingButton.Value = false;
        BleedingButton.IsVisible = true;
        AddElement(BleedingButton);

        // *GUIX:PerformanceSettings:ui_control:bld*
        GlowButton = new GUIX.ToggleButton(this);
        GlowButton.ElementName = "GlowButton";
        // GlowButton and BackgroundButton are 45 wide, not 40, which fits their longer captions.
        GlowButton.Rect = new Rect(((float)(10)), ((float)(35)), ((float)(45)), ((float)(7.5f)));
        GlowButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Traditional;
        GlowButton.Text = "Disable Camera Glow Effect";
        GlowButton.ClickEvent = _logicHandler.GlowButton_Changed;
        GlowButton.MouseOverEvent = _logicHandler.GlowButton_MouseOver;
        GlowButton.MouseOutEvent = _logicHandler.GlowButton_MouseOut;
        GlowButton.Rotation = ((float)(0));
        GlowButton.Color = new Color(((float)(1)), ((float)(1)), ((float)(1)), ((float)(1)));
        GlowButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        GlowButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        GlowButton.AutoSizeMinScale = new Vector2(((float)(0)), ((float)(0)));
        GlowButton.AutoSizeMaxScale = new Vector2(((float)(100)), ((float)(100)));
        GlowButton.Value = false;
        GlowButton.IsVisible = true;
        AddElement(GlowButton);

        // *GUIX:PerformanceSettings:ui_control:bld*
        BackgroundButton = new GUIX.ToggleButton(this);
        BackgroundButton.ElementName = "BackgroundButton";
        BackgroundButton.Rect = new Rect(((float)(10)), ((float)(45)), ((float)(45)), ((float)(7.5f)));
        BackgroundButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Traditional;
        BackgroundButton.Text = "Disable Backgrounds";
        BackgroundButton.ClickEvent = _logicHandler.BackgroundButton_Changed;
        BackgroundButton.MouseOverEvent = _logicHandler.BackgroundButton_MouseOver;
        BackgroundButton.MouseOutEvent = _logicHandler.BackgroundButton_MouseOut;
        BackgroundButton.Rotation = ((float)(0));
        BackgroundButton.Color = new Color(((float)(1)), ((float)(1)), ((float)(1)), ((float)(1)));
        BackgroundButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        BackgroundButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        BackgroundButton.AutoSizeMinScale = new Vector2(((float)(0)), ((float)(0)));
        BackgroundButton.AutoSizeMaxScale = new Vector2(((float)(100)), ((float)(100)));
        BackgroundButton.Value = false;
        BackgroundButton.IsVisible = true;
        AddElement(BackgroundButton);

        // *GUIX:PerformanceSettings:ui_control:bld*
        DescLabel = new GUIX.Label(this);
        DescLabel.ElementName = "DescLabel";
        DescLabel.Rect = new Rect(7.5f, ((float)(55)), ((float)(85)), ((float)(30)));
        DescLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Traditional;
        // The label starts empty. Nothing in this class ever sets its text, because all the
        // handlers have empty bodies.
        DescLabel.Text = string.Empty;
        DescLabel.ClickEvent = _logicHandler.DescLabel_Click;
        DescLabel.MouseOverEvent = _logicHandler.DescLabel_MouseOver;
        DescLabel.MouseOutEvent = _logicHandler.DescLabel_MouseOut;
        DescLabel.Rotation = ((float)(0));
        DescLabel.Color = new Color(((float)(1)), ((float)(1)), ((float)(1)), ((float)(1)));
        DescLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
        DescLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
        DescLabel.AutoSizeMinScale = new Vector2(((float)(0)), ((float)(0)));
        DescLabel.AutoSizeMaxScale = new Vector2(((float)(100)), ((float)(100)));
        DescLabel.IsVisible = true;
        DescLabel.HandleClick = true;
        AddElement(DescLabel);
    }

    /// <summary>
    /// This override has an empty body, so the canvas does nothing on its own apart from what Init
    /// builds.
    /// </summary>
    public override void Main()
    {
    }
}


[System.Serializable]
public class PerformanceSettings_Logic
{
  /// <summary>
  /// This stays null until Init is called. The canvas calls Init right after constructing the
  /// handler, before any element event is bound.
  /// </summary>
  private PerformanceSettings _canvas;
  
  public PerformanceSettings_Logic()
  {}
  
  // *GUIX:PerformanceSettings:events:*
  
  public virtual void Init(PerformanceSettings canvas)
  {
    _canvas = canvas;
  }
  /// <summary>
  /// All three box handlers are empty, so clicking or hovering over the box has no effect.
  /// </summary>
  public virtual void Box_327837_Click(object sender, EventData eventData)
  {}
  public virtual void Box_327837_MouseOver(object sender, EventData eventData)
  {}
  public virtual void Box_327837_MouseOut(object sender, EventData eventData)
  {}
  /// <summary>
  /// This is wired to SoundButton's ClickEvent. Its empty body means toggling the button currently
  /// changes no setting.
  /// </summary>
  public virtual void SoundButton_Changed(object sender, EventData eventData)
  {}
  /// <summary>
  /// Hover handlers like this one take the same arguments as click handlers. They are where
  /// DescLabel text could be set, but at present they do nothing.
  /// </summary>
  public virtual void SoundButton_MouseOver(object sender, EventData eventData)
  {}
  public virtual void SoundButton_MouseOut(object sender, EventData eventData)
  {}
  /// <summary>
  /// This is bound to BleedingButton's ClickEvent. It is empty, so toggling the button has no
  /// effect.
  /// </summary>
  public virtual void BleedingButton_Changed(object sender, EventData eventData)
  {}
  public virtual void BleedingButton_MouseOver(object sender, EventData eventData)
  {}
  public virtual void BleedingButton_MouseOut(object sender, EventData eventData)
  {}
  /// <summary>
  /// This is bound to GlowButton's ClickEvent. It is empty, so toggling the button has no effect.
  /// </summary>
  public virtual void GlowButton_Changed(object sender, EventData eventData)
  {}
  public virtual void GlowButton_MouseOver(object sender, EventData eventData)
  {}
  public virtual void GlowButton_MouseOut(object sender, EventData eventData)
  {}
  /// <summary>
  /// This is bound to BackgroundButton's ClickEvent. It is empty, so toggling the button has no
  /// effect.
  /// </summary>
  public virtual void BackgroundButton_Changed(object sender, EventData eventData)
  {}
  public virtual void BackgroundButton_MouseOver(object sender, EventData eventData)
  {}
  public virtual void BackgroundButton_MouseOut(object sender, EventData eventData)
  {}
  /// <summary>
  /// DescLabel has HandleClick set to true, but this handler is empty, so clicks on the label do
  /// nothing.
  /// </summary>
  public virtual void DescLabel_Click(object sender, EventData eventData)
  {}
  public virtual void DescLabel_MouseOver(object sender, EventData eventData)
  {}
  public virtual void DescLabel_MouseOut(object sender, EventData eventData)
  {}
  /// <summary>
  /// Neither the canvas nor this class calls this method. Like the canvas's own Main, it is empty.
  /// </summary>
  public virtual void Main ()
  {}
}
