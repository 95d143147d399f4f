/*
 * Builds a 400 by 100 options panel with a titled background Box, a "Primary Control Mode:" label,
 * a ComboBox beside that label and an empty label near the bottom. Every element is routed to
 * InterfaceOptions_Logic. Init creates the handler first and then adds the elements, starting with
 * the background. The combo box's ClickEvent goes to a handler named InterfaceMenu_Changed. That
 * handler, like every other one in this file, has an empty body, so picking an option does
 * nothing.
 */
using UnityEngine;
using GUIX;
[System.Serializable]
public class InterfaceOptions:Canvas
{
    public InterfaceOptions_Logic _logicHandler;
    public Box Background_377850;
    public Label RestartLabel;
    public Label interfaceLabel;
    public ComboBox InterfaceMenu;
    public InterfaceOptions()
    {
        // Init is virtual, so a subclass override runs here before that subclass's constructor
        // body.
        Init();
    }
    public override void Init()
    {
        // The handler must exist before its methods are turned into element delegates, because a
        // null target would make those bindings throw.
        _logicHandler = new InterfaceOptions_Logic();
        _logicHandler.Init(this);
        this.CanvasLanguage = "js";
        this.Rect = new Rect(0f, 0f, 400f, 100f);
        this.CanvasName = "InterfaceOptions";
        // The field name Background_377850 also appears as the ElementName string and in all three
        // handler names, so renaming it means keeping those in step. The Box covers the full 0 to
        // 100 range.
        this.Background_377850 = new Box(this);
        this.Background_377850.ElementName = "Background_377850";
        this.Background_377850.Rect = new Rect(0f, 0f, 100f, 100f);
        this.Background_377850.LayoutMode = ElementBase.ElementLayoutMode.Relative;
        this.Background_377850.Text = "Interface Options";
        this.Background_377850.ClickEvent = new ElementBase.ClickEventDelegate(_logicHandler.Background_377850_Click);
        this.Background_377850.MouseOverEvent = new ElementBase.MouseOverEventDelegate(_logicHandler.Background_377850_MouseOver);
        this.Background_377850.MouseOutEvent = new ElementBase.MouseOutEventDelegate(_logicHandler.Background_377850_MouseOut);
        this.Background_377850.Rotation = 0f;
        this.Background_377850.Color = new Color(1f, 1f, 1f, 1f);
        this.Background_377850.AutoSize = ElementBase.AutoSizeMode.Lock;
        this.Background_377850.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeftCorner;
        this.Background_377850.AutoSizeMinScale = new Vector2(0f, 0f);
        this.Background_377850.AutoSizeMaxScale = new Vector2(100f, 100f);
        this.Background_377850.IsVisible = true;
        this.Background_377850.HandleClick = false;
        this.AddElement(this.Background_377850);
        RestartLabel = new Label(this);
        RestartLabel.ElementName = "RestartLabel";
        // RestartLabel occupies 70 to 95 down, below the menu row. It starts with empty text, so
        // it shows nothing until its Text is assigned.
        RestartLabel.Rect = new Rect(5f, 70f, 90f, 25f);
        RestartLabel.LayoutMode = ElementBase.ElementLayoutMode.Relative;
        RestartLabel.Text = string.Empty;
        RestartLabel.ClickEvent = new ElementBase.ClickEventDelegate(_logicHandler.RestartLabel_Click);
        RestartLabel.MouseOverEvent = new ElementBase.MouseOverEventDelegate(_logicHandler.RestartLabel_MouseOver);
        RestartLabel.MouseOutEvent = new ElementBase.MouseOutEventDelegate(_logicHandler.RestartLabel_MouseOut);
        RestartLabel.Rotation = 0f;
        RestartLabel.Color = new Color(1f, 1f, 1f, 1f);
        RestartLabel.AutoSize = ElementBase.AutoSizeMode.Lock;
        RestartLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeftCorner;
        RestartLabel.AutoSizeMinScale = new Vector2(0f, 0f);
        RestartLabel.AutoSizeMaxScale = new Vector2(100f, 100f);
        RestartLabel.IsVisible = true;
        RestartLabel.HandleClick = false;
        this.AddElement(RestartLabel);
        interfaceLabel = new Label(this);
        interfaceLabel.ElementName = "interfaceLabel";
        // interfaceLabel spans 10 to 60 across, and InterfaceMenu starts at 55, so the label's
        // last 5 units overlap the menu's left edge.
        interfaceLabel.Rect = new Rect(10f, 30f, 50f, 30f);
        interfaceLabel.LayoutMode = ElementBase.ElementLayoutMode.Relative;
        interfaceLabel.Text = "Primary Control Mode:";
        interfaceLabel.ClickEvent = new ElementBase.ClickEventDelegate(_logicHandler.interfaceLabel_Click);
        interfaceLabel.MouseOverEvent = new ElementBase.MouseOverEventDelegate(_logicHandler.interfaceLabel_MouseOver);
        interfaceLabel.MouseOutEvent = new ElementBase.MouseOutEventDelegate(_logicHandler.interfaceLabel_MouseOut);
        interfaceLabel.Rotation = 0f;
        interfaceLabel.Color = new Color(1f, 1f, 1f, 1f);
        interfaceLabel.AutoSize = ElementBase.AutoSizeMode.Lock;
        interfaceLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeftCorner;
        interfaceLabel.AutoSizeMinScale = new Vector2(0f, 0f);
        interfaceLabel.AutoSizeMaxScale = new Vector2(100f, 100f);
        interfaceLabel.IsVisible = true;
        interfaceLabel.HandleClick = false;
        this.AddElement(interfaceLabel);
        InterfaceMenu = new ComboBox(this);
        InterfaceMenu.ElementName = "InterfaceMenu";
        // The menu runs from 55 to 97.5 across and from 30 to 65 down, level with the label's top.
        InterfaceMenu.Rect = new Rect(55f, 30f, 42.5f, 35f);
        InterfaceMenu.LayoutMode = ElementBase.ElementLayoutMode.Relative;
        InterfaceMenu.Text = "ComboBox";
        // The handler named InterfaceMenu_Changed is bound to ClickEvent; no separate change event
        // is set here.
        InterfaceMenu.ClickEvent = new ElementBase.ClickEventDelegate(_logicHandler.InterfaceMenu_Changed);
        InterfaceMenu.MouseOverEvent = new ElementBase.MouseOverEventDelegate(_logicHandler.InterfaceMenu_MouseOver);
        InterfaceMenu.MouseOutEvent = new ElementBase.MouseOutEventDelegate(_logicHandler.InterfaceMenu_MouseOut);
        InterfaceMenu.Rotation = 0f;
        InterfaceMenu.Color = new Color(1f, 1f, 1f, 1f);
        InterfaceMenu.AutoSize = ElementBase.AutoSizeMode.Lock;
        InterfaceMenu.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeftCorner;
        InterfaceMenu.AutoSizeMinScale = new Vector2(0f, 0f);
        InterfaceMenu.AutoSizeMaxScale = new Vector2(100f, 100f);
        // The combo box starts with Value 0. It shows at most 10 items at a time and opens
        // downward.
        InterfaceMenu.Value = 0;
        InterfaceMenu.MaxItemDisplayCount = 10;
        InterfaceMenu.OpenDirection = ElementBase.ElementOpenDirection.Down;
        // Unlike the other elements, InterfaceMenu gets no HandleClick assignment, and it is set
        // to take keyboard input.
        InterfaceMenu.IgnoreKeyboard = false;
        InterfaceMenu.IsVisible = true;
        this.AddElement(InterfaceMenu);
    }
    public override void Main()
    {
    }
}
[System.Serializable]
public class InterfaceOptions_Logic
{
    private InterfaceOptions _canvas;
    public InterfaceOptions_Logic() {}
    public virtual void Init(InterfaceOptions canvas)
    {
        // Keeps the panel so handlers can read InterfaceMenu or write RestartLabel. It is null
        // until InterfaceOptions.Init calls this method.
        _canvas = canvas;
    }
    public virtual void Background_377850_Click(object sender, EventData eventData)
    {
    }
    public virtual void Background_377850_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void Background_377850_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void RestartLabel_Click(object sender, EventData eventData)
    {
    }
    public virtual void RestartLabel_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void RestartLabel_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void interfaceLabel_Click(object sender, EventData eventData)
    {
    }
    public virtual void interfaceLabel_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void interfaceLabel_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void InterfaceMenu_Changed(object sender, EventData eventData)
    {
    }
    public virtual void InterfaceMenu_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void InterfaceMenu_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void Main()
    {
    }
}
