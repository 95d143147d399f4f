/*
 * Builds a 400 by 250 high-score panel: a titled Box, a level-info heading and three column labels
 * for names, wave progress and efficiency. Each element is wired to an empty handler on
 * HighScores_Logic. Init creates the handler before any element so the delegates have a target. It
 * then adds the Box, then the heading, then the columns from left to right, so the Box comes first
 * in the element list. Every column label holds only fixed heading text, and no code in this file
 * writes scores into it.
 */
using UnityEngine;
using GUIX;
[System.Serializable]
public class HighScores:Canvas
{
    public HighScores_Logic _logicHandler;
    public Box Box;
    public Label LevelInfoLabel;
    public Label NameLabel;
    public Label WaveLabel;
    public Label ScoreLabel;
    public HighScores()
    {
        // Because Init is virtual, an override in a subclass runs from here before that subclass's
        // constructor body.
        Init();
    }
    public override void Init()
    {
        // The handler has to exist before any ClickEvent, MouseOverEvent or MouseOutEvent delegate
        // below is created from its methods, because binding to a null handler would throw.
        _logicHandler = new HighScores_Logic();
        _logicHandler.Init(this);
        this.CanvasLanguage = "js";
        this.Rect = new Rect(0f, 0f, 400f, 250f);
        this.CanvasName = "HighScores";
        this.Box = new Box(this);
        this.Box.ElementName = "Box";
        // The Box covers the full 0 to 100 range and carries the board's title text, which frames
        // everything else.
        this.Box.Rect = new Rect(0f, 0f, 100f, 100f);
        this.Box.LayoutMode = ElementBase.ElementLayoutMode.Relative;
        this.Box.Text = "SysAdmin Brag Board";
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
        // HandleClick is false for the Box and LevelInfoLabel and true for the three column
        // labels.
        this.Box.HandleClick = false;
        this.AddElement(this.Box);
        LevelInfoLabel = new Label(this);
        LevelInfoLabel.ElementName = "LevelInfoLabel";
        // LevelInfoLabel spans 5 to 95 across and 10 to 22.5 down. The columns start at 20, so the
        // heading's bottom 2.5 units share vertical space with them.
        LevelInfoLabel.Rect = new Rect(5f, 10f, 90f, 12.5f);
        LevelInfoLabel.LayoutMode = ElementBase.ElementLayoutMode.Relative;
        LevelInfoLabel.Text = "Level - Difficulty";
        LevelInfoLabel.ClickEvent = new ElementBase.ClickEventDelegate(_logicHandler.LevelInfoLabel_Click);
        LevelInfoLabel.MouseOverEvent = new ElementBase.MouseOverEventDelegate(_logicHandler.LevelInfoLabel_MouseOver);
        LevelInfoLabel.MouseOutEvent = new ElementBase.MouseOutEventDelegate(_logicHandler.LevelInfoLabel_MouseOut);
        LevelInfoLabel.Rotation = 0f;
        LevelInfoLabel.Color = new Color(1f, 1f, 1f, 1f);
        LevelInfoLabel.AutoSize = ElementBase.AutoSizeMode.Lock;
        LevelInfoLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeftCorner;
        LevelInfoLabel.AutoSizeMinScale = new Vector2(0f, 0f);
        LevelInfoLabel.AutoSizeMaxScale = new Vector2(100f, 100f);
        LevelInfoLabel.IsVisible = true;
        LevelInfoLabel.HandleClick = false;
        this.AddElement(LevelInfoLabel);
        NameLabel = new Label(this);
        NameLabel.ElementName = "NameLabel";
        // All three columns start at 20 down and are 80 tall, so each reaches the bottom edge at
        // 100. Across, Names takes 5 to 45, Wave 50 to 70 and Efficiency 75 to 95, with 5-unit
        // gaps between them.
        NameLabel.Rect = new Rect(5f, 20f, 40f, 80f);
        NameLabel.LayoutMode = ElementBase.ElementLayoutMode.Relative;
        NameLabel.Text = "Names";
        NameLabel.ClickEvent = new ElementBase.ClickEventDelegate(_logicHandler.NameLabel_Click);
        NameLabel.MouseOverEvent = new ElementBase.MouseOverEventDelegate(_logicHandler.NameLabel_MouseOver);
        NameLabel.MouseOutEvent = new ElementBase.MouseOutEventDelegate(_logicHandler.NameLabel_MouseOut);
        NameLabel.Rotation = 0f;
        NameLabel.Color = new Color(1f, 1f, 1f, 1f);
        NameLabel.AutoSize = ElementBase.AutoSizeMode.Lock;
        NameLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeftCorner;
        NameLabel.AutoSizeMinScale = new Vector2(0f, 0f);
        NameLabel.AutoSizeMaxScale = new Vector2(100f, 100f);
        NameLabel.IsVisible = true;
        NameLabel.HandleClick = true;
        this.AddElement(NameLabel);
        WaveLabel = new Label(this);
        WaveLabel.ElementName = "WaveLabel";
        WaveLabel.Rect = new Rect(50f, 20f, 20f, 80f);
        WaveLabel.LayoutMode = ElementBase.ElementLayoutMode.Relative;
        WaveLabel.Text = "Wave Progress";
        WaveLabel.ClickEvent = new ElementBase.ClickEventDelegate(_logicHandler.WaveLabel_Click);
        WaveLabel.MouseOverEvent = new ElementBase.MouseOverEventDelegate(_logicHandler.WaveLabel_MouseOver);
        WaveLabel.MouseOutEvent = new ElementBase.MouseOutEventDelegate(_logicHandler.WaveLabel_MouseOut);
        WaveLabel.Rotation = 0f;
        WaveLabel.Color = new Color(1f, 1f, 1f, 1f);
        WaveLabel.AutoSize = ElementBase.AutoSizeMode.Lock;
        WaveLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeftCorner;
        WaveLabel.AutoSizeMinScale = new Vector2(0f, 0f);
        WaveLabel.AutoSizeMaxScale = new Vector2(100f, 100f);
        WaveLabel.IsVisible = true;
        WaveLabel.HandleClick = true;
        this.AddElement(WaveLabel);
        ScoreLabel = new Label(this);
        ScoreLabel.ElementName = "ScoreLabel";
        // Ending at 95 gives the same 5-unit inset on the right that NameLabel has on the left.
        ScoreLabel.Rect = new Rect(75f, 20f, 20f, 80f);
        ScoreLabel.LayoutMode = ElementBase.ElementLayoutMode.Relative;
        ScoreLabel.Text = "Efficiency";
        ScoreLabel.ClickEvent = new ElementBase.ClickEventDelegate(_logicHandler.ScoreLabel_Click);
        ScoreLabel.MouseOverEvent = new ElementBase.MouseOverEventDelegate(_logicHandler.ScoreLabel_MouseOver);
        ScoreLabel.MouseOutEvent = new ElementBase.MouseOutEventDelegate(_logicHandler.ScoreLabel_MouseOut);
        ScoreLabel.Rotation = 0f;
        ScoreLabel.Color = new Color(1f, 1f, 1f, 1f);
        ScoreLabel.AutoSize = ElementBase.AutoSizeMode.Lock;
        ScoreLabel.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeftCorner;
        ScoreLabel.AutoSizeMinScale = new Vector2(0f, 0f);
        ScoreLabel.AutoSizeMaxScale = new Vector2(100f, 100f);
        ScoreLabel.IsVisible = true;
        ScoreLabel.HandleClick = true;
        this.AddElement(ScoreLabel);
    }
    public override void Main()
    {
    }
}
[System.Serializable]
public class HighScores_Logic
{
    private HighScores _canvas;
    public HighScores_Logic() {}
    public virtual void Init(HighScores canvas)
    {
        // Stores the board so handlers can reach its labels. It is null until HighScores.Init
        // calls this method.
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
    public virtual void LevelInfoLabel_Click(object sender, EventData eventData)
    {
    }
    public virtual void LevelInfoLabel_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void LevelInfoLabel_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void NameLabel_Click(object sender, EventData eventData)
    {
    }
    public virtual void NameLabel_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void NameLabel_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void WaveLabel_Click(object sender, EventData eventData)
    {
    }
    public virtual void WaveLabel_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void WaveLabel_MouseOut(object sender, EventData eventData)
    {
    }
    /// <summary>
    /// These handlers receive events from the label whose text reads Efficiency, not one reading
    /// Score. Like every handler in this class, they are empty.
    /// </summary>
    public virtual void ScoreLabel_Click(object sender, EventData eventData)
    {
    }
    public virtual void ScoreLabel_MouseOver(object sender, EventData eventData)
    {
    }
    public virtual void ScoreLabel_MouseOut(object sender, EventData eventData)
    {
    }
    public virtual void Main()
    {
    }
}
