/*
 * Builds two GUIX canvases, GameOptions and GameOverStats, and three handler classes that receive
 * their element events. Each canvas's Init first creates its handler and passes itself to the
 * handler's Init. It then sets the canvas size and name. For each element it creates the element,
 * fills its properties, subscribes click, mouse-over and mouse-out to handler methods, and adds it
 * to the canvas. Every handler method and every Main here has an empty body, so events arrive but
 * change nothing unless a subclass overrides them.
 */
using System;
using UnityEngine;

/// <summary>
/// Dashboard handlers: three virtual event methods (click, mouse over, mouse out) for each named
/// box, label and button, so a subclass chooses which ones act.
/// </summary>
[System.Serializable]
public class GUIDashboard_Logic {
	
			/// <summary>
			/// Stays null until Init runs, and nothing in this class reads it.
			/// </summary>
			private GUIDashboard _canvas;
			
			/// <summary>
			/// Only stores the canvas, so call it before any override relies on that reference.
			/// </summary>
			public virtual void Init(GUIDashboard canvas) {
				_canvas=canvas;
			}
			
			/// <summary>
			/// Each handler takes the sender and GUIX event data, the shape the canvases below
			/// subscribe with. The body is empty, so the event is accepted and ignored.
			/// </summary>
			public virtual void BackgroundBox_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void BackgroundBox_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void BackgroundBox_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void IconBox_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void IconBox_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void IconBox_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void StructureLabel_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void StructureLabel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void StructureLabel_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void DamageLabel_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void DamageLabel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void DamageLabel_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void RangeLabel_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void RangeLabel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void RangeLabel_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void CooldownLabel_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void CooldownLabel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void CooldownLabel_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void SellLabel_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void SellLabel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void SellLabel_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void SpecialLabel_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void SpecialLabel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void SpecialLabel_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void UpgradeLabel_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void UpgradeLabel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void UpgradeLabel_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void TipLabel_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void TipLabel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void TipLabel_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void BackButton_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void BackButton_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void BackButton_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			/// <summary>
			/// Button1 through Button6 each repeat the same trio of empty handlers.
			/// </summary>
			public virtual void Button1_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button1_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button1_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button2_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button2_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button2_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button3_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button3_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button3_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button4_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button4_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button4_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button5_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button5_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button5_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button6_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button6_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Button6_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ToolTipLabel_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ToolTipLabel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ToolTipLabel_MouseOut(object sender, GUIX.EventData eventData) {
			}
	
			/// <summary>
			/// Empty, and nothing in this file calls it.
			/// </summary>
			public virtual void Main() 
			{
			}
}

/// <summary>
/// Options canvas holding a title box, a difficulty caption, an initially empty info label, a
/// difficulty combo box and a note label, all built in Init.
/// </summary>
[System.Serializable]
public class GameOptions : GUIX.Canvas {
	
	    /// <summary>
	    /// Replaced with a new object on every Init call, and elements built in that call are wired
	    /// to the new one.
	    /// </summary>
	    public GameOptions_Logic _logicHandler;
	    public GUIX.Box Box_407137;
	    public GUIX.Label DifficultyLabel;
	    public GUIX.Label DiffInfo;
	    public GUIX.ComboBox DiffLevel;
	    public GUIX.Label Label;
	
	    /// <summary>
	    /// The constructor calls the virtual Init. An override in a subclass therefore runs before
	    /// that subclass's constructor body and sees its fields still at their defaults.
	    /// </summary>
	    public GameOptions():base() {
	        Init();
	    }
	    public override void Init() {
	        // This must come before the subscriptions below. Each one builds a delegate from a
	        // method on this object, and building a delegate from a null reference throws.
	        _logicHandler = new GameOptions_Logic();
	        _logicHandler.Init(this);
	        base.CanvasLanguage = "js";
	        // The canvas is 400 by 300 at the origin. The element rects below use Relative layout
	        // and stay within 0 to 100, the same range as the title box's (0,0,100,100).
	        base.Rect = new Rect(0,(float)0,(float)400,(float)300);
	        base.CanvasName = "GameOptions";
	        // Title box covering the full relative range. HandleClick is false here, as on every
	        // element of this canvas except the note label.
	        Box_407137 = new GUIX.Box(this);
	        Box_407137.ElementName = "Box_407137";
	        Box_407137.Rect = new Rect(0,(float)0,(float)100,(float)100);
	        Box_407137.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
	        Box_407137.Text = "Game Options";
	        // Each element is a fresh object from this Init, so each of its three events gets
	        // exactly one subscriber, a method on the current handler.
	        Box_407137.ClickEvent += _logicHandler.Box_407137_Click;
	        Box_407137.MouseOverEvent += _logicHandler.Box_407137_MouseOver;
	        Box_407137.MouseOutEvent += _logicHandler.Box_407137_MouseOut;
	        // Rotation 0, white opaque color, AutoSize None, TopLeft anchor and scale limits 0 to
	        // 100 repeat unchanged on every element in this file.
	        Box_407137.Rotation = (float)0;
	        Box_407137.Color = new Color((float)1,(float)1,(float)1,(float)1);
	        Box_407137.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	        Box_407137.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
	        Box_407137.AutoSizeMinScale = new Vector2((float)0,(float)0);
	        Box_407137.AutoSizeMaxScale = new Vector2((float)100,(float)100);
	        Box_407137.IsVisible = true;
	        Box_407137.HandleClick = false;
	        base.AddElement(Box_407137);
	        DifficultyLabel = new GUIX.Label(this);
	        DifficultyLabel.ElementName = "DifficultyLabel";
	        // This caption runs from x 5 to 35 (5 + 30), and the combo box starts at x 35, so the
	        // two sit side by side. The caption's 10-high band spans y 17.5 to 27.5, against the
	        // combo's 15 to 25.
	        DifficultyLabel.Rect = new Rect(5,(float)17.500000,(float)30,(float)10);
	        DifficultyLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
	        DifficultyLabel.Text = "Game Difficulty";
	        DifficultyLabel.ClickEvent += _logicHandler.DifficultyLabel_Click;
	        DifficultyLabel.MouseOverEvent += _logicHandler.DifficultyLabel_MouseOver;
	        DifficultyLabel.MouseOutEvent += _logicHandler.DifficultyLabel_MouseOut;
	        DifficultyLabel.Rotation = (float)0;
	        DifficultyLabel.Color = new Color((float)1,(float)1,(float)1,(float)1);
	        DifficultyLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	        DifficultyLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
	        DifficultyLabel.AutoSizeMinScale = new Vector2((float)0,(float)0);
	        DifficultyLabel.AutoSizeMaxScale = new Vector2((float)100,(float)100);
	        DifficultyLabel.IsVisible = true;
	        DifficultyLabel.HandleClick = false;
	        base.AddElement(DifficultyLabel);
	        DiffInfo = new GUIX.Label(this);
	        DiffInfo.ElementName = "DiffInfo";
	        // The info label covers 5 to 95 across and 32.5 to 72.5 down. Its text starts empty,
	        // and nothing in this file writes to it.
	        DiffInfo.Rect = new Rect(5,(float)32.500000,(float)90,(float)40);
	        DiffInfo.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
	        DiffInfo.Text = string.Empty;
	        DiffInfo.ClickEvent += _logicHandler.DiffInfo_Click;
	        DiffInfo.MouseOverEvent += _logicHandler.DiffInfo_MouseOver;
	        DiffInfo.MouseOutEvent += _logicHandler.DiffInfo_MouseOut;
	        DiffInfo.Rotation = (float)0;
	        DiffInfo.Color = new Color((float)1,(float)1,(float)1,(float)1);
	        DiffInfo.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	        DiffInfo.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
	        DiffInfo.AutoSizeMinScale = new Vector2((float)0,(float)0);
	        DiffInfo.AutoSizeMaxScale = new Vector2((float)100,(float)100);
	        DiffInfo.IsVisible = true;
	        DiffInfo.HandleClick = false;
	        base.AddElement(DiffInfo);
	        DiffLevel = new GUIX.ComboBox(this);
	        DiffLevel.ElementName = "DiffLevel";
	        // The combo box spans x 35 to 80 (35 + 45) and y 15 to 25.
	        DiffLevel.Rect = new Rect(35,(float)15,(float)45,(float)10);
	        DiffLevel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
	        DiffLevel.Text = "ComboBox";
	        // The combo box's ClickEvent goes to the handler named DiffLevel_Changed, so that
	        // handler runs on clicks. No other event of the combo box is subscribed to it.
	        DiffLevel.ClickEvent += _logicHandler.DiffLevel_Changed;
	        DiffLevel.MouseOverEvent += _logicHandler.DiffLevel_MouseOver;
	        DiffLevel.MouseOutEvent += _logicHandler.DiffLevel_MouseOut;
	        DiffLevel.Rotation = (float)0;
	        DiffLevel.Color = new Color((float)1,(float)1,(float)1,(float)1);
	        DiffLevel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	        DiffLevel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
	        DiffLevel.AutoSizeMinScale = new Vector2((float)0,(float)0);
	        DiffLevel.AutoSizeMaxScale = new Vector2((float)100,(float)100);
	        // The selection value starts at 0, and up to 10 items show when the list opens
	        // downward. This block never sets HandleClick, so the element keeps its own default.
	        DiffLevel.Value = 0;
	        DiffLevel.MaxItemDisplayCount = 10;
	        DiffLevel.OpenDirection = GUIX.ElementBase.ElementOpenDirection.Down;
	        DiffLevel.IgnoreKeyboard = false;
	        DiffLevel.IsVisible = true;
	        base.AddElement(DiffLevel);
	        Label = new GUIX.Label(this);
	        Label.ElementName = "Label";
	        // Note label spanning x 5 to 95 and y 85 to 100, reaching the bottom of the relative
	        // range.
	        Label.Rect = new Rect(5,(float)85,(float)90,(float)15);
	        Label.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
	        Label.Text = "Note that each difficulty level has its own set of Leaderboards.";
	        Label.ClickEvent += _logicHandler.Label_Click;
	        Label.MouseOverEvent += _logicHandler.Label_MouseOver;
	        Label.MouseOutEvent += _logicHandler.Label_MouseOut;
	        Label.Rotation = (float)0;
	        Label.Color = new Color((float)1,(float)1,(float)1,(float)1);
	        Label.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	        Label.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
	        Label.AutoSizeMinScale = new Vector2((float)0,(float)0);
	        Label.AutoSizeMaxScale = new Vector2((float)100,(float)100);
	        Label.IsVisible = true;
	        // The only element on this canvas whose HandleClick is set to true.
	        Label.HandleClick = true;
	        base.AddElement(Label);
	    }
	
	    /// <summary>
	    /// Empty override; all setup happens in Init.
	    /// </summary>
	    public override void Main() 
	    {
	    }
}

/// <summary>
/// Options handlers, one empty trio per element, with names matching the subscriptions in
/// GameOptions.Init.
/// </summary>
[System.Serializable]
public class GameOptions_Logic {
	
			/// <summary>
			/// Set to the canvas that is still under construction.
			/// </summary>
			private GameOptions _canvas;
			
			/// <summary>
			/// This runs before the canvas creates its elements. An override that reads element
			/// fields such as DiffLevel will find them null on the first call.
			/// </summary>
			public virtual void Init(GameOptions canvas) {
				_canvas=canvas;
			}
			
			public virtual void Box_407137_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Box_407137_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Box_407137_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void DifficultyLabel_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void DifficultyLabel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void DifficultyLabel_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void DiffInfo_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void DiffInfo_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void DiffInfo_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			/// <summary>
			/// Empty, so a click on the combo box leaves DiffInfo and everything else unchanged.
			/// </summary>
			public virtual void DiffLevel_Changed(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void DiffLevel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void DiffLevel_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Label_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Label_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Label_MouseOut(object sender, GUIX.EventData eventData) {
			}
	
			/// <summary>
			/// Empty, and GameOptions never calls it.
			/// </summary>
			public virtual void Main() 
			{
			}
}

/// <summary>
/// End-of-game canvas of 750 by 625, with a backing box, three buttons along the bottom and two
/// labels near the top.
/// </summary>
[System.Serializable]
public class GameOverStats : GUIX.Canvas {
	
	    /// <summary>
	    /// The same ordering rule as GameOptions applies: the handler is built and initialised at
	    /// the top of Init, ahead of the subscriptions that read it.
	    /// </summary>
	    public GameOverStats_Logic _logicHandler;
	    public GUIX.Box Box;
	    public GUIX.Button ReplayButton;
	    public GUIX.Button ReturnButton;
	    public GUIX.Button QuitButton;
	    public GUIX.Label ResultLabel;
	    public GUIX.Label ScoreLabel;
	
	    /// <summary>
	    /// Calls the virtual Init from the constructor, with the same subclass caveat as
	    /// GameOptions.
	    /// </summary>
	    public GameOverStats():base() {
	        Init();
	    }
	    public override void Init() {
	        _logicHandler = new GameOverStats_Logic();
	        _logicHandler.Init(this);
	        base.CanvasLanguage = "js";
	        // Unlike in GameOptions, every element here also sets TooltipText, always to an empty
	        // string.
	        base.Rect = new Rect(0,(float)0,(float)750,(float)625);
	        base.CanvasName = "GameOverStats";
	        Box = new GUIX.Box(this);
	        Box.ElementName = "Box";
	        // The box starts at y 0.15 rather than 0, so with a height of 100 its far edge sits at
	        // 100.15.
	        Box.Rect = new Rect(0,(float)0.150000,(float)100,(float)100);
	        Box.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
	        Box.Text = string.Empty;
	        
	        Box.ClickEvent += _logicHandler.Box_Click;
	        Box.MouseOverEvent += _logicHandler.Box_MouseOver;
	        Box.MouseOutEvent += _logicHandler.Box_MouseOut;
	        Box.Rotation = (float)0;
	        Box.Color = new Color((float)1,(float)1,(float)1,(float)1);
	        Box.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	        Box.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
	        Box.AutoSizeMinScale = new Vector2((float)0,(float)0);
	        Box.AutoSizeMaxScale = new Vector2((float)100,(float)100);
	        Box.IsVisible = true;
	        // HandleClick is false on every element of this canvas.
	        Box.HandleClick = false;
	        Box.TooltipText = string.Empty;
	        base.AddElement(Box);
	        // All three buttons share y 92, height 7 (bottom at 99) and width 20. Return spans 1
	        // to 21, Replay 21 to 41 and Quit 79 to 99, leaving 41 to 79 open.
	        ReplayButton = new GUIX.Button(this);
	        ReplayButton.ElementName = "ReplayButton";
	        ReplayButton.Rect = new Rect(21,(float)92,(float)20,(float)7);
	        ReplayButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
	        ReplayButton.Text = "Replay Level";
	        ReplayButton.ClickEvent += _logicHandler.ReplayButton_Click;
	        ReplayButton.MouseOverEvent += _logicHandler.ReplayButton_MouseOver;
	        ReplayButton.MouseOutEvent += _logicHandler.ReplayButton_MouseOut;
	        ReplayButton.Rotation = (float)0;
	        ReplayButton.Color = new Color((float)1,(float)1,(float)1,(float)1);
	        ReplayButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	        ReplayButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
	        ReplayButton.AutoSizeMinScale = new Vector2((float)0,(float)0);
	        ReplayButton.AutoSizeMaxScale = new Vector2((float)100,(float)100);
	        ReplayButton.HandleClick = false;
	        ReplayButton.IsVisible = true;
	        ReplayButton.TooltipText = string.Empty;
	        base.AddElement(ReplayButton);
	        ReturnButton = new GUIX.Button(this);
	        ReturnButton.ElementName = "ReturnButton";
	        // Its rect sets its position left of Replay; creating it second does not affect
	        // placement.
	        ReturnButton.Rect = new Rect(1,(float)92,(float)20,(float)7);
	        ReturnButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
	        ReturnButton.Text = "Main Menu";
	        ReturnButton.ClickEvent += _logicHandler.ReturnButton_Click;
	        ReturnButton.MouseOverEvent += _logicHandler.ReturnButton_MouseOver;
	        ReturnButton.MouseOutEvent += _logicHandler.ReturnButton_MouseOut;
	        ReturnButton.Rotation = (float)0;
	        ReturnButton.Color = new Color((float)1,(float)1,(float)1,(float)1);
	        ReturnButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	        ReturnButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
	        ReturnButton.AutoSizeMinScale = new Vector2((float)0,(float)0);
	        ReturnButton.AutoSizeMaxScale = new Vector2((float)100,(float)100);
	        ReturnButton.HandleClick = false;
	        ReturnButton.IsVisible = true;
	        ReturnButton.TooltipText = string.Empty;
	        base.AddElement(ReturnButton);
	        QuitButton = new GUIX.Button(this);
	        QuitButton.ElementName = "QuitButton";
	        // Ends at x 99, one unit from the right edge, mirroring Return's start at x 1.
	        QuitButton.Rect = new Rect(79,(float)92,(float)20,(float)7);
	        QuitButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
	        QuitButton.Text = "Quit to Desktop";
	        QuitButton.ClickEvent += _logicHandler.QuitButton_Click;
	        QuitButton.MouseOverEvent += _logicHandler.QuitButton_MouseOver;
	        QuitButton.MouseOutEvent += _logicHandler.QuitButton_MouseOut;
	        QuitButton.Rotation = (float)0;
	        QuitButton.Color = new Color((float)1,(float)1,(float)1,(float)1);
	        QuitButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	        QuitButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
	        QuitButton.AutoSizeMinScale = new Vector2((float)0,(float)0);
	        QuitButton.AutoSizeMaxScale = new Vector2((float)100,(float)100);
	        QuitButton.HandleClick = false;
	        QuitButton.IsVisible = true;
	        QuitButton.TooltipText = string.Empty;
	        base.AddElement(QuitButton);
	        ResultLabel = new GUIX.Label(this);
	        ResultLabel.ElementName = "ResultLabel";
	        // The heading starts as "Game Over" and spans x 2 to 59 and y 5 to 15.
	        ResultLabel.Rect = new Rect(2,(float)5,(float)57,(float)10);
	        ResultLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
	        ResultLabel.Text = "Game Over";
	        ResultLabel.ClickEvent += _logicHandler.ResultLabel_Click;
	        ResultLabel.MouseOverEvent += _logicHandler.ResultLabel_MouseOver;
	        ResultLabel.MouseOutEvent += _logicHandler.ResultLabel_MouseOut;
	        ResultLabel.Rotation = (float)0;
	        ResultLabel.Color = new Color((float)1,(float)1,(float)1,(float)1);
	        ResultLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	        ResultLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
	        ResultLabel.AutoSizeMinScale = new Vector2((float)0,(float)0);
	        ResultLabel.AutoSizeMaxScale = new Vector2((float)100,(float)100);
	        ResultLabel.IsVisible = true;
	        ResultLabel.HandleClick = false;
	        ResultLabel.TooltipText = string.Empty;
	        base.AddElement(ResultLabel);
	        ScoreLabel = new GUIX.Label(this);
	        ScoreLabel.ElementName = "ScoreLabel";
	        // Holds only the "Efficiency:" caption and spans x 40 to 77 (40 + 37) and y 4 to 14.
	        ScoreLabel.Rect = new Rect(40,(float)4,(float)37,(float)10);
	        ScoreLabel.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Relative;
	        ScoreLabel.Text = "Efficiency:";
	        ScoreLabel.ClickEvent += _logicHandler.ScoreLabel_Click;
	        ScoreLabel.MouseOverEvent += _logicHandler.ScoreLabel_MouseOver;
	        ScoreLabel.MouseOutEvent += _logicHandler.ScoreLabel_MouseOut;
	        ScoreLabel.Rotation = (float)0;
	        ScoreLabel.Color = new Color((float)1,(float)1,(float)1,(float)1);
	        ScoreLabel.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
	        ScoreLabel.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
	        ScoreLabel.AutoSizeMinScale = new Vector2((float)0,(float)0);
	        ScoreLabel.AutoSizeMaxScale = new Vector2((float)100,(float)100);
	        ScoreLabel.IsVisible = true;
	        ScoreLabel.HandleClick = false;
	        ScoreLabel.TooltipText = string.Empty;
	        base.AddElement(ScoreLabel);
	    }
	
	    /// <summary>
	    /// Empty override, as in GameOptions.
	    /// </summary>
	    public override void Main() 
	    {
	    }
}

/// <summary>
/// End-of-game handlers. All eighteen event methods (six elements times three events) are empty, so
/// the buttons do nothing on click until a subclass overrides them.
/// </summary>
[System.Serializable]
public class GameOverStats_Logic {
	
			/// <summary>
			/// Holds the GameOverStats that created this handler. It is assigned before any of that
			/// canvas's buttons or labels exist.
			/// </summary>
			private GameOverStats _canvas;
			
			/// <summary>
			/// Called at the start of GameOverStats.Init, so element fields on the canvas are still
			/// null during the first call.
			/// </summary>
			public virtual void Init(GameOverStats canvas) {
				_canvas=canvas;
			}
			
			public virtual void Box_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Box_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void Box_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			/// <summary>
			/// Receives the sender and event data from ReplayButton's ClickEvent, the only
			/// subscription made to it.
			/// </summary>
			public virtual void ReplayButton_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ReplayButton_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ReplayButton_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ReturnButton_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ReturnButton_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ReturnButton_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void QuitButton_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void QuitButton_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void QuitButton_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ResultLabel_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ResultLabel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ResultLabel_MouseOut(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ScoreLabel_Click(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ScoreLabel_MouseOver(object sender, GUIX.EventData eventData) {
			}
			
			public virtual void ScoreLabel_MouseOut(object sender, GUIX.EventData eventData) {
			}
	
			/// <summary>
			/// Empty, and GameOverStats never calls it.
			/// </summary>
			public virtual void Main() 
			{
			}
}
