/*
 * Builds a 705 by 175 virus statistics panel from one background box and ten labels, and sends
 * each element's click, mouse-over and mouse-out events to a VirusBreakdown_Logic instance.
 * Construction runs Init. Init first creates the logic handler and gives it this canvas, then
 * creates each element, sets its layout, text and style, binds its three events to the matching
 * handler methods, and registers it with AddElement. The five value labels and five title labels
 * form five columns, and each title shares its rectangle with one value label. The logic handler
 * reaches the public element fields through the canvas reference it stores.
 */
using System;
using GUIX;
using UnityEngine;

[Serializable]
public class VirusBreakdown : Canvas
{
    /// <summary>
    /// Holds the handler whose methods receive every element's events, and Init replaces it with a
    /// new instance each time it runs. Reassigning this field after Init does not redirect events,
    /// because each element's delegates stay bound to the instance that existed when that element
    /// was built.
    /// </summary>
    public VirusBreakdown_Logic _logicHandler;

    /// <summary>
    /// Runs Init at once, so every element field is assigned when construction finishes and no
    /// separate setup call is needed.
    /// </summary>
    public VirusBreakdown()
    {
        Init();
    }

    /// <summary>
    /// The handler must exist before any element is built, because binding a method group such as
    /// _logicHandler.Background_Click on a null reference throws when the delegate is created. The
    /// handler's Init receives this canvas while the element fields are still unassigned, so it can
    /// only store the reference and cannot read the new elements yet. Calling Init again builds
    /// another handler and another full set of elements and passes each one to AddElement again.
    /// </summary>
    public override void Init()
    {
        _logicHandler = new VirusBreakdown_Logic();
        _logicHandler.Init(this);
        // The panel sits at position 0,0 with a width of 705 and a height of 175.
        CanvasLanguage = "js";
        Rect = new Rect(0, 0, 705, 175); 
        CanvasName = "VirusBreakdown";

        // Add Elements
        #pragma warning disable 219
        {
            // Background is built and added before every label. Its rectangle of 0,0,100,100
            // matches the AutoSizeMaxScale of 100,100 that every element in this panel is given.
            Background = new Box(this); Background.ElementName = "Background";
            Background.Rect = new Rect(0, 0, 100, 100);
            Background.LayoutMode = ElementBase.ElementLayoutMode.Scale | ElementBase.ElementLayoutMode.Position;
            Background.Text = "Virus Breakdown";
            Background.ClickEvent = _logicHandler.Background_Click;
            Background.MouseOverEvent = _logicHandler.Background_MouseOver;
            Background.MouseOutEvent = _logicHandler.Background_MouseOut;
            Background.Rotation = 0;
            Background.Color = new Color(1f, 1f, 1f, 1f);
            Background.AutoSize = ElementBase.AutoSizeMode.NoAutoSize;
            Background.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
            Background.AutoSizeMinScale = new Vector2(0, 0);
            Background.AutoSizeMaxScale = new Vector2(100, 100);
            Background.IsVisible = true;
            // Background is the only element with HandleClick set to false, even though its
            // ClickEvent is still bound. All ten labels set it to true.
            Background.HandleClick = false;
            Background.TooltipText = string.Empty;
            AddElement(Background);
        };
        {
            // The value labels form five columns starting at x 7, 25, 43, 61 and 79. Each is 15
            // wide and 80 tall from y 15, so consecutive columns start 18 apart with a gap of 3,
            // and the last column ends at 94, inside Background's width of 100. If a column is
            // moved or widened without keeping this spacing, it will overlap its neighbour.
            VirusNames = new Label(this); VirusNames.ElementName = "VirusNames";
            VirusNames.Rect = new Rect(7, 15, 15, 80);
            VirusNames.LayoutMode = ElementBase.ElementLayoutMode.Scale | ElementBase.ElementLayoutMode.Position;
            VirusNames.Text = "Virus Names";
            VirusNames.ClickEvent = _logicHandler.VirusNames_Click;
            VirusNames.MouseOverEvent = _logicHandler.VirusNames_MouseOver;
            VirusNames.MouseOutEvent = _logicHandler.VirusNames_MouseOut;
            VirusNames.Rotation = 0;
            VirusNames.Color = new Color(1f, 1f, 1f, 1f);
            VirusNames.AutoSize = ElementBase.AutoSizeMode.NoAutoSize;
            VirusNames.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
            VirusNames.AutoSizeMinScale = new Vector2(0, 0);
            VirusNames.AutoSizeMaxScale = new Vector2(100, 100);
            VirusNames.IsVisible = true;
            VirusNames.HandleClick = true;
            VirusNames.TooltipText = string.Empty;
            AddElement(VirusNames);
        };
        {
            KillRate = new Label(this); KillRate.ElementName = "KillRate";
            KillRate.Rect = new Rect(25, 15, 15, 80);
            KillRate.LayoutMode = ElementBase.ElementLayoutMode.Scale | ElementBase.ElementLayoutMode.Position;
            // Go by the text and not the field name: KillRate shows Total in Level, its title
            // reads Viruses Killed, and DamageDealt below shows Killed.
            KillRate.Text = "Total in Level";
            KillRate.ClickEvent = _logicHandler.KillRate_Click;
            KillRate.MouseOverEvent = _logicHandler.KillRate_MouseOver;
            KillRate.MouseOutEvent = _logicHandler.KillRate_MouseOut;
            KillRate.Rotation = 0;
            KillRate.Color = new Color(1f, 1f, 1f, 1f);
            KillRate.AutoSize = ElementBase.AutoSizeMode.NoAutoSize;
            KillRate.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
            KillRate.AutoSizeMinScale = new Vector2(0, 0);
            KillRate.AutoSizeMaxScale = new Vector2(100, 100);
            KillRate.IsVisible = true;
            KillRate.HandleClick = true;
            KillRate.TooltipText = string.Empty;
            AddElement(KillRate);
        };
        {
            DamageDealt = new Label(this); DamageDealt.ElementName = "DamageDealt";
            DamageDealt.Rect = new Rect(43, 15, 15, 80);
            DamageDealt.LayoutMode = ElementBase.ElementLayoutMode.Scale | ElementBase.ElementLayoutMode.Position;
            DamageDealt.Text = "Killed";
            DamageDealt.ClickEvent = _logicHandler.DamageDealt_Click;
            DamageDealt.MouseOverEvent = _logicHandler.DamageDealt_MouseOver;
            DamageDealt.MouseOutEvent = _logicHandler.DamageDealt_MouseOut;
            DamageDealt.Rotation = 0;
            DamageDealt.Color = new Color(1f, 1f, 1f, 1f);
            DamageDealt.AutoSize = ElementBase.AutoSizeMode.NoAutoSize;
            DamageDealt.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
            DamageDealt.AutoSizeMinScale = new Vector2(0, 0);
            DamageDealt.AutoSizeMaxScale = new Vector2(100, 100);
            DamageDealt.IsVisible = true;
            DamageDealt.HandleClick = true;
            DamageDealt.TooltipText = string.Empty;
            AddElement(DamageDealt);
        };
        {
            VirusCache = new Label(this); VirusCache.ElementName = "VirusCache";
            VirusCache.Rect = new Rect(61, 15, 15, 80);
            VirusCache.LayoutMode = ElementBase.ElementLayoutMode.Scale | ElementBase.ElementLayoutMode.Position;
            VirusCache.Text = "Cache";
            VirusCache.ClickEvent = _logicHandler.VirusCache_Click;
            VirusCache.MouseOverEvent = _logicHandler.VirusCache_MouseOver;
            VirusCache.MouseOutEvent = _logicHandler.VirusCache_MouseOut;
            VirusCache.Rotation = 0;
            VirusCache.Color = new Color(1f, 1f, 1f, 1f);
            VirusCache.AutoSize = ElementBase.AutoSizeMode.NoAutoSize;
            VirusCache.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
            VirusCache.AutoSizeMinScale = new Vector2(0, 0);
            VirusCache.AutoSizeMaxScale = new Vector2(100, 100);
            VirusCache.IsVisible = true;
            VirusCache.HandleClick = true;
            VirusCache.TooltipText = string.Empty;
            AddElement(VirusCache);
        };
        {
            VirusPoints = new Label(this); VirusPoints.ElementName = "VirusPoints";
            VirusPoints.Rect = new Rect(79, 15, 15, 80);
            VirusPoints.LayoutMode = ElementBase.ElementLayoutMode.Scale | ElementBase.ElementLayoutMode.Position;
            VirusPoints.Text = "Points";
            VirusPoints.ClickEvent = _logicHandler.VirusPoints_Click;
            VirusPoints.MouseOverEvent = _logicHandler.VirusPoints_MouseOver;
            VirusPoints.MouseOutEvent = _logicHandler.VirusPoints_MouseOut;
            VirusPoints.Rotation = 0;
            VirusPoints.Color = new Color(1f, 1f, 1f, 1f);
            VirusPoints.AutoSize = ElementBase.AutoSizeMode.NoAutoSize;
            VirusPoints.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
            VirusPoints.AutoSizeMinScale = new Vector2(0, 0);
            VirusPoints.AutoSizeMaxScale = new Vector2(100, 100);
            VirusPoints.IsVisible = true;
            VirusPoints.HandleClick = true;
            VirusPoints.TooltipText = string.Empty;
            AddElement(VirusPoints);
        };
        {
            // Each title label reuses the exact rectangle of one value label: NameTitle with
            // VirusNames, TotalTitle with KillRate, DamageTitle with DamageDealt, CacheTitle with
            // VirusCache, and PointTitle with VirusPoints. A title and its column therefore cover
            // the same 15 by 80 area, and changing one rectangle without the other separates them.
            NameTitle = new Label(this); NameTitle.ElementName = "NameTitle";
            NameTitle.Rect = new Rect(7, 15, 15, 80);
            NameTitle.LayoutMode = ElementBase.ElementLayoutMode.Scale | ElementBase.ElementLayoutMode.Position;
            NameTitle.Text = "Virus Strain";
            NameTitle.ClickEvent = _logicHandler.NameTitle_Click;
            NameTitle.MouseOverEvent = _logicHandler.NameTitle_MouseOver;
            NameTitle.MouseOutEvent = _logicHandler.NameTitle_MouseOut;
            NameTitle.Rotation = 0;
            NameTitle.Color = new Color(1f, 1f, 1f, 1f);
            NameTitle.AutoSize = ElementBase.AutoSizeMode.NoAutoSize;
            NameTitle.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
            NameTitle.AutoSizeMinScale = new Vector2(0, 0);
            NameTitle.AutoSizeMaxScale = new Vector2(100, 100);
            NameTitle.IsVisible = true;
            NameTitle.HandleClick = true;
            NameTitle.TooltipText = string.Empty;
            AddElement(NameTitle);
        };
        {
            // Titles reach AddElement only after all five value labels, so in registration order
            // every title comes after every value column.
            TotalTitle = new Label(this); TotalTitle.ElementName = "TotalTitle";
            TotalTitle.Rect = new Rect(25, 15, 15, 80);
            TotalTitle.LayoutMode = ElementBase.ElementLayoutMode.Scale | ElementBase.ElementLayoutMode.Position;
            TotalTitle.Text = "Viruses Killed";
            TotalTitle.ClickEvent = _logicHandler.TotalTitle_Click;
            TotalTitle.MouseOverEvent = _logicHandler.TotalTitle_MouseOver;
            TotalTitle.MouseOutEvent = _logicHandler.TotalTitle_MouseOut;
            TotalTitle.Rotation = 0;
            TotalTitle.Color = new Color(1f, 1f, 1f, 1f);
            TotalTitle.AutoSize = ElementBase.AutoSizeMode.NoAutoSize;
            TotalTitle.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
            TotalTitle.AutoSizeMinScale = new Vector2(0, 0);
            TotalTitle.AutoSizeMaxScale = new Vector2(100, 100);
            TotalTitle.IsVisible = true;
            TotalTitle.HandleClick = true;
            TotalTitle.TooltipText = string.Empty;
            AddElement(TotalTitle);
        };
        {
            DamageTitle = new Label(this); DamageTitle.ElementName = "DamageTitle";
            DamageTitle.Rect = new Rect(43, 15, 15, 80);
            DamageTitle.LayoutMode = ElementBase.ElementLayoutMode.Scale | ElementBase.ElementLayoutMode.Position;
            DamageTitle.Text = "Damage Dealt";
            DamageTitle.ClickEvent = _logicHandler.DamageTitle_Click;
            DamageTitle.MouseOverEvent = _logicHandler.DamageTitle_MouseOver;
            DamageTitle.MouseOutEvent = _logicHandler.DamageTitle_MouseOut;
            DamageTitle.Rotation = 0;
            DamageTitle.Color = new Color(1f, 1f, 1f, 1f);
            DamageTitle.AutoSize = ElementBase.AutoSizeMode.NoAutoSize;
            DamageTitle.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
            DamageTitle.AutoSizeMinScale = new Vector2(0, 0);
            DamageTitle.AutoSizeMaxScale = new Vector2(100, 100);
            DamageTitle.IsVisible = true;
            DamageTitle.HandleClick = true;
            DamageTitle.TooltipText = string.Empty;
            AddElement(DamageTitle);
        };
        {
            CacheTitle = new Label(this); CacheTitle.ElementName = "CacheTitle";
            CacheTitle.Rect = new Rect(61, 15, 15, 80);
            CacheTitle.LayoutMode = ElementBase.ElementLayoutMode.Scale | ElementBase.ElementLayoutMode.Position;
            CacheTitle.Text = "Cache Earned";
            CacheTitle.ClickEvent = _logicHandler.CacheTitle_Click;
            CacheTitle.MouseOverEvent = _logicHandler.CacheTitle_MouseOver;
            CacheTitle.MouseOutEvent = _logicHandler.CacheTitle_MouseOut;
            CacheTitle.Rotation = 0;
            CacheTitle.Color = new Color(1f, 1f, 1f, 1f);
            CacheTitle.AutoSize = ElementBase.AutoSizeMode.NoAutoSize;
            CacheTitle.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
            CacheTitle.AutoSizeMinScale = new Vector2(0, 0);
            CacheTitle.AutoSizeMaxScale = new Vector2(100, 100);
            CacheTitle.IsVisible = true;
            CacheTitle.HandleClick = true;
            CacheTitle.TooltipText = string.Empty;
            AddElement(CacheTitle);
        };
        {
            PointTitle = new Label(this); PointTitle.ElementName = "PointTitle";
            PointTitle.Rect = new Rect(79, 15, 15, 80);
            PointTitle.LayoutMode = ElementBase.ElementLayoutMode.Scale | ElementBase.ElementLayoutMode.Position;
            PointTitle.Text = "Points Earned";
            PointTitle.ClickEvent = _logicHandler.PointTitle_Click;
            PointTitle.MouseOverEvent = _logicHandler.PointTitle_MouseOver;
            PointTitle.MouseOutEvent = _logicHandler.PointTitle_MouseOut;
            PointTitle.Rotation = 0;
            PointTitle.Color = new Color(1f, 1f, 1f, 1f);
            PointTitle.AutoSize = ElementBase.AutoSizeMode.NoAutoSize;
            PointTitle.AutoSizeAnchor = ElementBase.AutoSizeAnchorType.TopLeft;
            PointTitle.AutoSizeMinScale = new Vector2(0, 0);
            PointTitle.AutoSizeMaxScale = new Vector2(100, 100);
            PointTitle.IsVisible = true;
            PointTitle.HandleClick = true;
            PointTitle.TooltipText = string.Empty;
            AddElement(PointTitle);
        };
        #pragma warning restore 219
    }
    /// <summary>
    /// These fields stay null until Init runs. The constructor calls Init, so they are set on any
    /// instance built through it, and they are the state the logic handler can read through its
    /// stored canvas.
    /// </summary>
    public Box Background;
    public Label NameTitle;
    public Label TotalTitle;
    public Label DamageTitle;
    public Label CacheTitle;
    public Label PointTitle;
    public Label VirusNames;
    public Label KillRate;
    public Label DamageDealt;
    public Label VirusCache;
    public Label VirusPoints;

	/// <summary>
	/// Left empty, so the panel's behaviour comes entirely from the elements and bindings that Init
	/// sets up.
	/// </summary>
	public override void Main()
	{
	}
}
