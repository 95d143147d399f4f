// Stand-in for the GUIX toolkit's ElementBase (GUIX): what every element shares — rect and layout, text, colour,
// style, visibility, and the click, mouse-over and mouse-out events raised from the engine's input.
using UnityEngine;
using EnnanzusInteractive.Utilities;
using EnnanzusInteractive.Utilities.GUIX;

namespace GUIX
{
    public abstract class ElementBase
    {
        // Flags: Position puts x, y and Scale puts width, height in percent (0..100) of the canvas. With neither
        // (the default) the rect is in pixels. The generated canvases name the
        // percent-of-canvas layout in many ways; all of them lay out 0..100 rects over the canvas, so they share it.
        [System.Flags]
        public enum ElementLayoutMode
        {
            Position = 1, Scale = 2,
            Relative = 3, Absolute = 3, Fixed = 3, Fit = 3, StretchParent = 3, Proportional = 3, Traditional = 3,
            OVERLAY = 3, DoNotLayOut = 3, Calc = 3, Gravity = 3
        }

        // Sizing to content: off (None and its spellings, Lock) or on both axes (XY). Kept as set, with the anchor
        // and scale limits; this stand-in draws every element at its laid-out rect.
        public enum AutoSizeMode { None, AutoSizeNone = None, NONE = None, NoAutoSize = None, Lock = None, XY }

        // The point that stays put when an element is auto-sized; with no anchor given (None, Default) the top-left.
        public enum AutoSizeAnchorType { TopLeft, TopLeftCorner = TopLeft, UpperLeft = TopLeft, None = TopLeft, Default = TopLeft, Center, C = Center }

        // Where a drop-down list opens (the default, and the only way the game opens one: below the element).
        public enum ElementOpenDirection { Down, Below = Down, DOWN = Down }

        public delegate void ClickEventDelegate(object sender, EventData e);
        public delegate void MouseOverEventDelegate(object sender, EventData e);
        public delegate void MouseOutEventDelegate(object sender, EventData e);

        public string ElementName = "", Text = "", TooltipText = "";
        public Rect Rect;
        public ElementLayoutMode LayoutMode;
        public float Rotation;
        public Color Color = Color.white;
        public AutoSizeMode AutoSize;
        public AutoSizeAnchorType AutoSizeAnchor;
        public Vector2 AutoSizeMinScale, AutoSizeMaxScale = new Vector2(100, 100);
        public bool IsVisible = true, IsEnabled = true;
        // Whether a plain element (label, box, texture) takes clicks; buttons and the other controls always do.
        public bool HandleClick;
        public GUIStyle Style;
        public GUISkin Skin;
        public ClickEventDelegate ClickEvent;
        public MouseOverEventDelegate MouseOverEvent;
        public MouseOutEventDelegate MouseOutEvent;

        internal Canvas canvas;
        bool over;
        // Where the element lies on screen this frame (GUI space) and what clips it, for the mouse tests.
        protected Rect onScreen;
        Rect? clip;

        protected ElementBase() { }
        protected ElementBase(Canvas canvas) { this.canvas = canvas; }

        /// <summary>Draws the element on its own (its canvas's area, or the screen when it has none).</summary>
        public void Draw() { DrawIn(canvas != null ? canvas.Area : new Rect(0, 0, Screen.width, Screen.height), Vector2.zero, null); }

        // parent: the area the rect is laid out in; shift: how far the GUI space drawn in lies from the screen's.
        internal void DrawIn(Rect parent, Vector2 shift, Rect? clip)
        {
            Rect r = Layout.Place(Rect, LayoutMode, parent);
            onScreen = new Rect(r.x + shift.x, r.y + shift.y, r.width, r.height);
            this.clip = clip;
            bool now = IsVisible && MouseIn();
            if (now != over)
            {
                over = now;
                if (now) MouseOverEvent?.Invoke(this, new EventData());
                else MouseOutEvent?.Invoke(this, new EventData());
            }
            if (!IsVisible) return;
            Color color = GUI.color;
            bool enabled = GUI.enabled;
            GUI.color = Color;
            GUI.enabled = enabled && IsEnabled;
            bool clicked = Show(r);
            GUI.color = color;
            GUI.enabled = enabled;
            if (clicked) ClickEvent?.Invoke(this, new EventData());
        }

        /// <summary>Draws the control through the engine's GUI at r; true when it was clicked or changed.</summary>
        protected abstract bool Show(Rect r);

        protected bool MouseIn()
        {
            Vector2 m = ScreenSpace.Mouse;
            return onScreen.Contains(m) && (clip == null || clip.Value.Contains(m));
        }

        // A click on a plain element that takes clicks.
        protected bool PlainClick() => HandleClick && IsEnabled && Input.GetMouseButtonDown(0) && MouseIn();

        protected GUIContent Content(string text) => new GUIContent(text ?? "", TooltipText ?? "");

        // The element's skin, else its canvas's, else the GUI's; its style, else the skin's style for its kind.
        protected GUISkin SkinNow => Skin ?? canvas?.Skin ?? GUI.skin;
        protected GUIStyle St(System.Func<GUISkin, GUIStyle> named) => Style ?? named(SkinNow);
    }
}
