// Stand-in for the engine's immediate GUI (UnityEngine.GUI): nothing is drawn; each control goes into the
// frame's screen list with its rectangle and text, and buttons, toggles and sliders answer the frame's click.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        public delegate void WindowFunction(int id);

        public static Color color = Color.white, backgroundColor = Color.white, contentColor = Color.white;
        public static bool enabled = true, changed;
        public static int depth;
        public static string tooltip = "";
        static GUISkin skinSet, skinDefault;
        public static GUISkin skin
        {
            get => skinSet ?? (skinDefault ??= new GUISkin { name = "Default Skin" });
            set => skinSet = value;
        }

        // Offsets of open groups, scroll views and windows (GUI space, origin top-left), with their clip rectangles.
        static readonly List<Vector2> offsets = new List<Vector2>();
        static readonly List<Rect?> clips = new List<Rect?>();
        static Vector2 offset;
        static Rect? clip;
        static bool clickUsed;
        // Control counting gives each control an id within the frame, so a slider that was grabbed follows the mouse.
        static int controlId, hotControl;

        internal static void BeginFrame()
        {
            color = backgroundColor = contentColor = Color.white;
            enabled = true;
            changed = false;
            depth = 0;
            tooltip = "";
            skinSet = null;
            offsets.Clear(); clips.Clear();
            offset = Vector2.zero;
            clip = null;
            clickUsed = false;
            controlId = 0;
            if (!Input.GetMouseButton(0)) hotControl = 0;
            GUILayout.BeginFrame();
        }

        internal static void ResetState() { hotControl = 0; BeginFrame(); }

        internal static Vector2 Mouse => new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);

        static Rect Abs(Rect r) => new Rect(r.x + offset.x, r.y + offset.y, r.width, r.height);

        static bool Overlaps(Rect a, Rect b) => a.x < b.xMax && b.x < a.xMax && a.y < b.yMax && b.y < a.yMax;

        static bool Hover(Rect abs) => enabled && abs.Contains(Mouse) && (clip == null || clip.Value.Contains(Mouse));

        // True for the first control this frame under a fresh left click; the click is used up.
        static bool TakeClick(Rect abs)
        {
            if (clickUsed || !Input.GetMouseButtonDown(0) || !Hover(abs)) return false;
            clickUsed = true;
            return true;
        }

        static void Show(string kind, Rect abs, string text)
        {
            if (clip == null || Overlaps(abs, clip.Value)) Host.ShowGui(kind, abs, text);
        }

        static void Push(Vector2 by, Rect? newClip)
        {
            offsets.Add(offset); clips.Add(clip);
            offset += by;
            if (newClip != null) clip = clip == null ? newClip : Intersect(clip.Value, newClip.Value);
        }

        static void Pop()
        {
            if (offsets.Count == 0) return;
            offset = offsets[offsets.Count - 1]; offsets.RemoveAt(offsets.Count - 1);
            clip = clips[clips.Count - 1]; clips.RemoveAt(clips.Count - 1);
        }

        static Rect Intersect(Rect a, Rect b)
        {
            float x = Math.Max(a.x, b.x), y = Math.Max(a.y, b.y);
            return new Rect(x, y, Math.Max(0, Math.Min(a.xMax, b.xMax) - x), Math.Max(0, Math.Min(a.yMax, b.yMax) - y));
        }

        static GUIContent C(string text) => new GUIContent(text);
        static GUIContent C(Texture image) => new GUIContent(image);

        // Label
        public static void Label(Rect position, string text) => Label(position, C(text), skin.label);
        public static void Label(Rect position, Texture image) => Label(position, C(image), skin.label);
        public static void Label(Rect position, GUIContent content) => Label(position, content, skin.label);
        public static void Label(Rect position, string text, GUIStyle style) => Label(position, C(text), style);
        public static void Label(Rect position, Texture image, GUIStyle style) => Label(position, C(image), style);
        public static void Label(Rect position, GUIContent content, GUIStyle style)
        {
            controlId++;
            Rect abs = Abs(position);
            if (content != null && content.tooltip != "" && Hover(abs)) tooltip = content.tooltip;
            Show("Label", abs, Text(content, style, position.width));
        }

        // Box
        public static void Box(Rect position, string text) => Box(position, C(text), skin.box);
        public static void Box(Rect position, Texture image) => Box(position, C(image), skin.box);
        public static void Box(Rect position, GUIContent content) => Box(position, content, skin.box);
        public static void Box(Rect position, string text, GUIStyle style) => Box(position, C(text), style);
        public static void Box(Rect position, Texture image, GUIStyle style) => Box(position, C(image), style);
        public static void Box(Rect position, GUIContent content, GUIStyle style)
        {
            controlId++;
            Show("Box", Abs(position), Text(content, style, position.width));
        }

        // Button: true when this frame's click lands on it.
        public static bool Button(Rect position, string text) => Button(position, C(text), skin.button);
        public static bool Button(Rect position, Texture image) => Button(position, C(image), skin.button);
        public static bool Button(Rect position, GUIContent content) => Button(position, content, skin.button);
        public static bool Button(Rect position, string text, GUIStyle style) => Button(position, C(text), style);
        public static bool Button(Rect position, Texture image, GUIStyle style) => Button(position, C(image), style);
        public static bool Button(Rect position, GUIContent content, GUIStyle style)
        {
            controlId++;
            Rect abs = Abs(position);
            if (content != null && content.tooltip != "" && Hover(abs)) tooltip = content.tooltip;
            Show("Button", abs, Text(content, style, position.width));
            return TakeClick(abs);
        }

        // RepeatButton: true on every frame the left button is held over it.
        public static bool RepeatButton(Rect position, string text) => RepeatButton(position, C(text), skin.button);
        public static bool RepeatButton(Rect position, Texture image) => RepeatButton(position, C(image), skin.button);
        public static bool RepeatButton(Rect position, GUIContent content) => RepeatButton(position, content, skin.button);
        public static bool RepeatButton(Rect position, string text, GUIStyle style) => RepeatButton(position, C(text), style);
        public static bool RepeatButton(Rect position, Texture image, GUIStyle style) => RepeatButton(position, C(image), style);
        public static bool RepeatButton(Rect position, GUIContent content, GUIStyle style)
        {
            controlId++;
            Rect abs = Abs(position);
            Show("RepeatButton", abs, Text(content, style, position.width));
            if (TakeClick(abs)) return true;
            return Input.GetMouseButton(0) && !Input.GetMouseButtonDown(0) && Hover(abs);
        }

        // Toggle: flips when clicked.
        public static bool Toggle(Rect position, bool value, string text) => Toggle(position, value, C(text), skin.toggle);
        public static bool Toggle(Rect position, bool value, Texture image) => Toggle(position, value, C(image), skin.toggle);
        public static bool Toggle(Rect position, bool value, GUIContent content) => Toggle(position, value, content, skin.toggle);
        public static bool Toggle(Rect position, bool value, string text, GUIStyle style) => Toggle(position, value, C(text), style);
        public static bool Toggle(Rect position, bool value, Texture image, GUIStyle style) => Toggle(position, value, C(image), style);
        public static bool Toggle(Rect position, bool value, GUIContent content, GUIStyle style)
        {
            controlId++;
            Rect abs = Abs(position);
            if (TakeClick(abs)) { value = !value; changed = true; }
            Show("Toggle", abs, (value ? "[x] " : "[ ] ") + Text(content, style, position.width));
            return value;
        }

        // Text fields show their text; there is no typing.
        public static string TextField(Rect position, string text) => TextField(position, text, -1, skin.textField);
        public static string TextField(Rect position, string text, int maxLength) => TextField(position, text, maxLength, skin.textField);
        public static string TextField(Rect position, string text, GUIStyle style) => TextField(position, text, -1, style);
        public static string TextField(Rect position, string text, int maxLength, GUIStyle style) => Field("TextField", position, text, maxLength);

        public static string TextArea(Rect position, string text) => TextArea(position, text, -1, skin.textArea);
        public static string TextArea(Rect position, string text, int maxLength) => TextArea(position, text, maxLength, skin.textArea);
        public static string TextArea(Rect position, string text, GUIStyle style) => TextArea(position, text, -1, style);
        public static string TextArea(Rect position, string text, int maxLength, GUIStyle style) => Field("TextArea", position, text, maxLength);

        static string Field(string kind, Rect position, string text, int maxLength)
        {
            controlId++;
            text = text ?? "";
            if (maxLength >= 0 && text.Length > maxLength) text = text.Substring(0, maxLength);
            Rect abs = Abs(position);
            TakeClick(abs);
            Show(kind, abs, text);
            return text;
        }

        // Sliders: a click on the track sets the value under the mouse; holding the button drags it.
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) =>
            HorizontalSlider(position, value, leftValue, rightValue, skin.horizontalSlider, skin.horizontalSliderThumb);
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb)
        {
            Rect abs = Abs(position);
            float? t = Slide(abs, true);
            if (t != null) value = Set(value, leftValue + t.Value * (rightValue - leftValue));
            Show("HorizontalSlider", abs, Num(value));
            return value;
        }

        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) =>
            VerticalSlider(position, value, topValue, bottomValue, skin.verticalSlider, skin.verticalSliderThumb);
        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb)
        {
            Rect abs = Abs(position);
            float? t = Slide(abs, false);
            if (t != null) value = Set(value, topValue + t.Value * (bottomValue - topValue));
            Show("VerticalSlider", abs, Num(value));
            return value;
        }

        // Where along the track (0..1) the mouse holds this slider, or null when it does not.
        static float? Slide(Rect abs, bool horizontal)
        {
            int id = ++controlId;
            if (TakeClick(abs)) hotControl = id;
            if (hotControl != id || !Input.GetMouseButton(0)) return null;
            Vector2 m = Mouse;
            float t = horizontal ? (abs.width > 0 ? (m.x - abs.x) / abs.width : 0) : (abs.height > 0 ? (m.y - abs.y) / abs.height : 0);
            return Mathf.Clamp01(t);
        }

        static float Set(float old, float now)
        {
            if (now != old) changed = true;
            return now;
        }

        static string Num(float v) => v.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture);

        // Textures
        public static void DrawTexture(Rect position, Texture image) => DrawTexture(position, image, ScaleMode.StretchToFill, true, 0);
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) => DrawTexture(position, image, scaleMode, true, 0);
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) => DrawTexture(position, image, scaleMode, alphaBlend, 0);
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
        {
            if (image == null) return;
            Show("Texture", Abs(position), image.name);
        }

        // Groups move the origin of what is inside and clip it.
        public static void BeginGroup(Rect position) => BeginGroup(position, GUIContent.none, GUIStyle.none);
        public static void BeginGroup(Rect position, string text) => BeginGroup(position, C(text), GUIStyle.none);
        public static void BeginGroup(Rect position, Texture image) => BeginGroup(position, C(image), GUIStyle.none);
        public static void BeginGroup(Rect position, GUIContent content) => BeginGroup(position, content, GUIStyle.none);
        public static void BeginGroup(Rect position, GUIStyle style) => BeginGroup(position, GUIContent.none, style);
        public static void BeginGroup(Rect position, string text, GUIStyle style) => BeginGroup(position, C(text), style);
        public static void BeginGroup(Rect position, GUIContent content, GUIStyle style)
        {
            controlId++;
            Rect abs = Abs(position);
            if (content != null && content.Shown != "") Show("Group", abs, content.Shown);
            Push(new Vector2(position.x, position.y), abs);
        }

        public static void EndGroup() => Pop();

        // Scroll views: the view rectangle's content is shifted by the scroll position and clipped to the view.
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) =>
            BeginScrollView(position, scrollPosition, viewRect, false, false);
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical)
        {
            controlId++;
            Rect abs = Abs(position);
            scrollPosition.x = Mathf.Clamp(scrollPosition.x, 0, Math.Max(0, viewRect.width - position.width));
            scrollPosition.y = Mathf.Clamp(scrollPosition.y, 0, Math.Max(0, viewRect.height - position.height));
            Push(new Vector2(position.x - viewRect.x - scrollPosition.x, position.y - viewRect.y - scrollPosition.y), abs);
            return scrollPosition;
        }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar) =>
            BeginScrollView(position, scrollPosition, viewRect, false, false);
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar) =>
            BeginScrollView(position, scrollPosition, viewRect, alwaysShowHorizontal, alwaysShowVertical);

        public static void EndScrollView() => Pop();
        public static void EndScrollView(bool handleScrollWheel) => Pop();

        // Windows: the frame is listed, then the window's function draws inside it.
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) => Window(id, clientRect, func, C(text), skin.window);
        public static Rect Window(int id, Rect clientRect, WindowFunction func, Texture image) => Window(id, clientRect, func, C(image), skin.window);
        public static Rect Window(int id, Rect clientRect, WindowFunction func, GUIContent content) => Window(id, clientRect, func, content, skin.window);
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style) => Window(id, clientRect, func, C(text), style);
        public static Rect Window(int id, Rect clientRect, WindowFunction func, Texture image, GUIStyle style) => Window(id, clientRect, func, C(image), style);
        public static Rect Window(int id, Rect clientRect, WindowFunction func, GUIContent content, GUIStyle style)
        {
            controlId++;
            Rect abs = Abs(clientRect);
            Show("Window", abs, content != null ? content.Shown : "");
            Push(new Vector2(clientRect.x, clientRect.y), abs);
            try { func?.Invoke(id); }
            finally { Pop(); }
            return clientRect;
        }

        public static void DragWindow() { }
        public static void DragWindow(Rect position) { }

        // The text a control shows (not wrapped, so phrases stay whole in the screen list).
        static string Text(GUIContent content, GUIStyle style, float width) => content != null ? content.Shown : "";
    }
}
