// Stand-in for the engine's immediate GUI (UnityEngine.GUI): nothing is drawn; each control goes into the
// frame's screen list with its rectangle and text, and buttons, toggles and sliders answer the frame's click.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        public static Color color = Color.white;
        public static bool enabled = true;
        static GUISkin skinSet, skinDefault;
        public static GUISkin skin
        {
            get => skinSet ?? (skinDefault ??= new GUISkin { name = "Default Skin" });
            set => skinSet = value;
        }

        // Open scroll views: where their content starts (GUI space, origin top-left) and what they clip to.
        static readonly List<(Vector2 offset, Rect? clip)> saved = new List<(Vector2, Rect?)>();
        static Vector2 offset;
        static Rect? clip;
        static bool clickUsed;
        // Controls are counted each frame, so a slider that was grabbed keeps following the held mouse.
        static int controlId, hotControl;

        internal static void BeginFrame()
        {
            color = Color.white;
            enabled = true;
            skinSet = null;
            saved.Clear();
            offset = Vector2.zero;
            clip = null;
            clickUsed = false;
            controlId = 0;
            if (!Input.GetMouseButton(0)) hotControl = 0;
        }

        internal static void ResetState() { hotControl = 0; skinDefault = null; BeginFrame(); }

        static Vector2 Mouse => new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);

        static Rect Abs(Rect r) => new Rect(r.x + offset.x, r.y + offset.y, r.width, r.height);

        static bool Hover(Rect abs) => enabled && abs.Contains(Mouse) && (clip == null || clip.Value.Contains(Mouse));

        // True for the first control drawn this frame under a fresh left click; the click is then used up.
        static bool TakeClick(Rect abs)
        {
            if (clickUsed || !Input.GetMouseButtonDown(0) || !Hover(abs)) return false;
            clickUsed = true;
            return true;
        }

        // Listed unless it lies wholly outside the scroll view it is in.
        static void Show(string kind, Rect abs, string text)
        {
            if (clip is Rect c && !(abs.x < c.xMax && c.x < abs.xMax && abs.y < c.yMax && c.y < abs.yMax)) return;
            Host.ShowGui(kind, abs, text);
        }

        public static void Label(Rect position, GUIContent content, GUIStyle style)
        {
            controlId++;
            Show("Label", Abs(position), content?.text);
        }

        public static void Box(Rect position, string text, GUIStyle style) => Box(position, new GUIContent(text), style);
        public static void Box(Rect position, GUIContent content, GUIStyle style)
        {
            controlId++;
            Show("Box", Abs(position), content?.text);
        }

        // True when this frame's click lands on it.
        public static bool Button(Rect position, string text, GUIStyle style) => Button(position, new GUIContent(text), style);
        public static bool Button(Rect position, GUIContent content, GUIStyle style)
        {
            controlId++;
            Rect abs = Abs(position);
            Show("Button", abs, content?.text);
            return TakeClick(abs);
        }

        // Flips when clicked.
        public static bool Toggle(Rect position, bool value, GUIContent content, GUIStyle style)
        {
            controlId++;
            Rect abs = Abs(position);
            if (TakeClick(abs)) value = !value;
            Show("Toggle", abs, (value ? "[x] " : "[ ] ") + content?.text);
            return value;
        }

        // Shows its text (cut to maxLength); a click on it is taken, as focusing it would; there is no typing.
        public static string TextArea(Rect position, string text, int maxLength, GUIStyle style)
        {
            controlId++;
            text = text ?? "";
            if (maxLength >= 0 && text.Length > maxLength) text = text.Substring(0, maxLength);
            Rect abs = Abs(position);
            TakeClick(abs);
            Show("TextArea", abs, text);
            return text;
        }

        // A click on the track sets the value under the mouse; holding the button drags it.
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb)
        {
            int id = ++controlId;
            Rect abs = Abs(position);
            if (TakeClick(abs)) hotControl = id;
            if (hotControl == id && Input.GetMouseButton(0) && abs.width > 0)
                value = leftValue + Mathf.Clamp01((Mouse.x - abs.x) / abs.width) * (rightValue - leftValue);
            Show("HorizontalSlider", abs, value.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture));
            return value;
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            if (image == null) return;
            Show("Texture", Abs(position), image.name);
        }

        // Scroll views: the view rectangle's content is shifted by the scroll position and clipped to the view.
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
        {
            controlId++;
            Rect abs = Abs(position);
            scrollPosition.x = Mathf.Clamp(scrollPosition.x, 0, Math.Max(0, viewRect.width - position.width));
            scrollPosition.y = Mathf.Clamp(scrollPosition.y, 0, Math.Max(0, viewRect.height - position.height));
            saved.Add((offset, clip));
            offset += new Vector2(position.x - viewRect.x - scrollPosition.x, position.y - viewRect.y - scrollPosition.y);
            clip = clip is Rect c ? Intersect(c, abs) : abs;
            return scrollPosition;
        }

        public static void EndScrollView()
        {
            if (saved.Count == 0) return;
            (offset, clip) = saved[saved.Count - 1];
            saved.RemoveAt(saved.Count - 1);
        }

        static Rect Intersect(Rect a, Rect b)
        {
            float x = Math.Max(a.x, b.x), y = Math.Max(a.y, b.y);
            return new Rect(x, y, Math.Max(0, Math.Min(a.xMax, b.xMax) - x), Math.Max(0, Math.Min(a.yMax, b.yMax) - y));
        }
    }
}
