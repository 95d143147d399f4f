/*
 * Builds a 400 by 200 help panel from one Box and two labels, Title and Body, and routes each
 * element's click, mouse-over and mouse-out to a HelpText_Logic instance. The constructor runs
 * Init, which first creates the handler and hands it this canvas, then creates, configures and
 * adds each element in turn. Every handler body is empty, so the panel only displays its text.
 */
using UnityEngine;
using GUIX;
[System.Serializable]
public class HelpText:Canvas
{
    /// <summary>
    /// Init replaces this with a new instance on every call. Each element's delegates stay bound to
    /// the instance that existed when that element was configured.
    /// </summary>
    public HelpText_Logic _logicHandler;
    public Box Box;
    public Label Title;
    public Label Body;
    public HelpText()
    {
        // Init is virtual, so an override in a further subclass runs here before that subclass's
        // own constructor body.
        Init();
    }
    public override void Init()
    {
        // The handler must exist before the delegates below are built from its methods, because
        // binding a method of a null handler would throw.
        _logicHandler = new HelpText_Logic();
        _logicHandler.Init(this);
        this.CanvasLanguage = "js";
        this.Rect = new Rect(0f, 0f, 400f, 200f);
        this.CanvasName = "HelpText";
        this.Box = new Box(this);
        this.Box.ElementName = "Box";
        // Under Relative layout the element Rects here use a 0 to 100 range, so this Box at
        // 0,0,100,100 covers the whole range in both directions as the backdrop.
        this.Box.Rect = new Rect(0f, 0f, 100f, 100f);
        this.Box.LayoutMode = ElementBase.ElementLayoutMode.Relative;
        this.Box.Text = string.Empty;
        this.Box.ClickEvent = new ElementBase.ClickEventDelegate(_logicHandler.Box_Click);
        this.Box.MouseOverEvent = new ElementBase.MouseOverEventDelegate(_logicHandler.Box_MouseOver);
        this.Box.MouseOutEvent = new ElementBase.MouseOutEventDelegate(_logicHandler.Box_MouseOut);
        this.Box.Rotation = 0f;
        this.Box.Color = new Color(1f, 1f, 1f, 1f);
        this.Box.AutoSize = ElementBase.AutoSizeMode.Lock;
        this.Box.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeftCorner;
        this.Box.AutoSizeMinScale = new Vector2(0f, 0f);
        this.Box.AutoSizeMaxScale = new Vector2(100f, 100f);
        this.Box.IsVisible = true;
        this.Box.HandleClick = false;
        this.Box.TooltipText = string.Empty;
        // The Box is added before Title and Body, so it comes first in the canvas's element list.
        this.AddElement(this.Box);
        this.Title = new Label(this);
        this.Title.ElementName = "Title";
        // Title spans 4 to 96 across and 4 to 19 down. Body starts at 20 down, which leaves one
        // unit between the two labels.
        this.Title.Rect = new Rect(4f, 4f, 92f, 15f);
        this.Title.LayoutMode = ElementBase.ElementLayoutMode.Relative;
        this.Title.Text = "Title";
        this.Title.ClickEvent = new ElementBase.ClickEventDelegate(_logicHandler.Title_Click);
        this.Title.MouseOverEvent = new ElementBase.MouseOverEventDelegate(_logicHandler.Title_MouseOver);
        this.Title.MouseOutEvent = new ElementBase.MouseOutEventDelegate(_logicHandler.Title_MouseOut);
        this.Title.Rotation = 0f;
        this.Title.Color = new Color(1f, 1f, 1f, 1f);
        this.Title.AutoSize = ElementBase.AutoSizeMode.Lock;
        this.Title.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeftCorner;
        this.Title.AutoSizeMinScale = new Vector2(0f, 0f);
        this.Title.AutoSizeMaxScale = new Vector2(100f, 100f);
        this.Title.IsVisible = true;
        this.Title.HandleClick = true;
        this.Title.TooltipText = string.Empty;
        this.AddElement(this.Title);
        Body = new Label(this);
        Body.ElementName = "Body";
        // Body shares Title's 4 to 96 horizontal span and runs from 20 to 95 down, which leaves 5
        // units below it.
        Body.Rect = new Rect(4f, 20f, 92f, 75f);
        Body.LayoutMode = ElementBase.ElementLayoutMode.Relative;
        Body.Text = "Label";
        Body.ClickEvent = new ElementBase.ClickEventDelegate(_logicHandler.Body_Click);
        Body.MouseOverEvent = new ElementBase.MouseOverEventDelegate(_logicHandler.Body_MouseOver);
        Body.MouseOutEvent = new ElementBase.MouseOutEventDelegate(_logicHandler.Body_MouseOut);
        Body.Rotation = 0f;
        Body.Color = new Color(1f, 1f, 1f, 1f);
        Body.AutoSize = ElementBase.AutoSizeMode.Lock;
        Body.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeftCorner;
        Body.AutoSizeMinScale = new Vector2(0f, 0f);
        Body.AutoSizeMaxScale = new Vector2(100f, 100f);
        Body.IsVisible = true;
        Body.HandleClick = true;
        Body.TooltipText = string.Empty;
        this.AddElement(Body);
    }
    public override void Main()
    {
    }
}
[System.Serializable]
public class HelpText_Logic
{
    private HelpText _canvas;
    public HelpText_Logic() {}
    public virtual void Init(HelpText canvas)
    {
        // Gives handlers a way to reach Title and Body. It stays null until HelpText.Init calls
        // this method.
        _canvas = canvas;
    }
    public virtual void Box_Click(object sender, EventData eventData)
    {
    }
    public virtual void Box_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void Box_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void Title_Click(object sender, EventData eventData)
    {
    }
    public virtual void Title_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void Title_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void Body_Click(object sender, EventData eventData)
    {
    }
    public virtual void Body_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void Body_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void Main()
    {
    }
}
